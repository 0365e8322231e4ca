/*
 * Describes a paper form by its identifiers in three schemes (amp, PCL, GDI), together with a
 * display name and a size in inches. A fixed table lists the known sizes. The constructors either
 * take a custom size or look up the table by amp or GDI identifier and use the first matching
 * entry. The table's order therefore decides which entry wins for an identifier that appears more
 * than once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MelsaRia.IRDPrint
{
    internal class x9Form_Implementation : x9Form
    {
        /// <summary>
        /// Dimensions are in inches, and metric sizes are converted from millimetres by dividing by
        /// 25.4: A4 is 210/25.4 ≈ 8.27 by 297/25.4 ≈ 11.69. DMPAPER_USER appears on three custom
        /// rows and DMPAPER_EXECUTIVE_JIS on two, so their order matters for GDI lookups.
        /// </summary>
        private static PAPER[] s_paper = new List<PAPER>() {
            new PAPER(ampPAPER.ampPAPER_EXECUTIVE,		pclPAPER.pclPAPER_EXECUTIVE,		gdiPAPER.DMPAPER_EXECUTIVE,		"Executive",				new SizeF(7.25f, 10.50f)),
            new PAPER(ampPAPER.ampPAPER_LETTER,			pclPAPER.pclPAPER_LETTER,			gdiPAPER.DMPAPER_LETTER,		"Letter",					new SizeF(8.50f, 11.0f)),
            new PAPER(ampPAPER.ampPAPER_LEGAL,			pclPAPER.pclPAPER_LEGAL,			gdiPAPER.DMPAPER_LEGAL,			"Legal",					new SizeF(8.50f, 14.0f)),
            new PAPER(ampPAPER.ampPAPER_LEDGER,			pclPAPER.pclPAPER_LEDGER,			gdiPAPER.DMPAPER_TABLOID,		"Ledger",					new SizeF(11.0f, 17.0f)),
            new PAPER(ampPAPER.ampPAPER_LETTER_JIS,		pclPAPER.pclPAPER_LETTER_JIS,		gdiPAPER.DMPAPER_EXECUTIVE_JIS,	"Executive (JIS)",			new SizeF(8.50f, 13.0f)),
            new PAPER(ampPAPER.ampPAPER_A3,				pclPAPER.pclPAPER_A3,				gdiPAPER.DMPAPER_A3,			"A3",						new SizeF((float)(297 / 25.4), (float)(420 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_B4_JIS,			pclPAPER.pclPAPER_B4_JIS,			gdiPAPER.DMPAPER_B4_JIS,		"B4 (JIS)",					new SizeF((float)(250 / 25.4), (float)(354 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_A4,				pclPAPER.pclPAPER_A4,				gdiPAPER.DMPAPER_A4,			"A4",						new SizeF((float)(210 / 25.4), (float)(297 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_B5_JIS,			pclPAPER.pclPAPER_B5_JIS,			gdiPAPER.DMPAPER_B5_JIS,		"B5 (JIS)",					new SizeF((float)(182 / 25.4), (float)(257 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_A5,				pclPAPER.pclPAPER_A5,				gdiPAPER.DMPAPER_A5,			"A5",						new SizeF((float)(148 / 25.4), (float)(210 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_10,				pclPAPER.pclPAPER_10,				gdiPAPER.DMPAPER_ENV_10,		"Envelope #10",				new SizeF(4.125f, 9.50f)),
            new PAPER(ampPAPER.ampPAPER_DL,				pclPAPER.pclPAPER_DL,				gdiPAPER.DMPAPER_ENV_DL,		"Envelope DL",				new SizeF((float)(110 / 25.4), (float)(220 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_C5,				pclPAPER.pclPAPER_C5,				gdiPAPER.DMPAPER_ENV_C5,		"Envelope C5",				new SizeF((float)(162 / 25.4), (float)(229 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_MONARCH,		pclPAPER.pclPAPER_MONARCH,		    gdiPAPER.DMPAPER_ENV_MONARCH,	"Envelope Monarch",	        new SizeF((float)(98.425 / 25.4), (float)(190.5 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_B5,				pclPAPER.pclPAPER_B5,				gdiPAPER.DMPAPER_ENV_B5,		"Envelope B5",				new SizeF((float)(176 / 25.4), (float)(250 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_JAPANESE_POSTCARD,pclPAPER.pclPAPER_JAPANESE_POSTCARD,gdiPAPER.DMPAPER_JAPANESE_POSTCARD,"Japanese Postcard",   new SizeF((float)(100 / 25.4), (float)(148 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_DOUBLE_POSTCARD,pclPAPER.pclPAPER_DOUBLE_POSTCARD,  gdiPAPER.DMPAPER_DBL_JAPANESE_POSTCARD,	"Japanese Double Postcard", new SizeF((float)(200 / 25.4), (float)(148 / 25.4))),
            new PAPER(ampPAPER.ampPAPER_CUSTOM_8_5_8_5,	pclPAPER.pclPAPER_CUSTOM,			gdiPAPER.DMPAPER_USER,			"8.5 x 8.5",                new SizeF(8.5f, 8.5f)),
            new PAPER(ampPAPER.ampPAPER_CUSTOM_8_5_17,	pclPAPER.pclPAPER_CUSTOM,			gdiPAPER.DMPAPER_USER,			"8.5 x 17",					new SizeF(8.5f, 17f)),
            new PAPER(ampPAPER.ampPAPER_CUSTOM_8_5_4_292,pclPAPER.pclPAPER_CUSTOM,		    gdiPAPER.DMPAPER_USER,			"8.5 x 4.292",				new SizeF(8.5f, 4.292f)),
            new PAPER(ampPAPER.ampPAPER_CUSTOM_8_5_13,	pclPAPER.pclPAPER_LETTER_JIS,		gdiPAPER.DMPAPER_EXECUTIVE_JIS,	"8.5 x 13",					new SizeF(8.5f, 13f))
        }.ToArray();

        private string m_name;
        private SizeF m_dimensions;

        /// <summary>
        /// Treats the integer size as millimetres: 100 x 150 becomes about 3.94 x 5.91 inches.
        /// </summary>
        public x9Form_Implementation(Size size)
        {
            m_name = "Custom";
            m_dimensions = new SizeF(size.Width / 25.4f, size.Height / 25.4f);
            AMP = ampPAPER.ampPAPER_CUSTOM;
            PCL = pclPAPER.pclPAPER_CUSTOM;
            GDI = gdiPAPER.DMPAPER_USER;
        }

        /// <summary>
        /// The float size is taken as already being in inches.
        /// </summary>
        public x9Form_Implementation(SizeF size)
        {
            m_name = "Custom";
            m_dimensions = size;
            AMP = ampPAPER.ampPAPER_CUSTOM;
            PCL = pclPAPER.pclPAPER_CUSTOM;
            GDI = gdiPAPER.DMPAPER_USER;
        }

        /// <summary>
        /// Copies the first table entry with this amp identifier. If none matches, the name stays
        /// null, the size stays 0 x 0 and the three identifiers keep their enum default values.
        /// </summary>
        public x9Form_Implementation(ampPAPER ampID)
        {
            for (int i = 0; i < s_paper.Length; i++)
            {
                if (s_paper[i].ampID == ampID)
                {
                    m_name = s_paper[i].description;
                    m_dimensions = s_paper[i].dimensions;
                    AMP = s_paper[i].ampID;
                    GDI = s_paper[i].gdiID;
                    PCL = s_paper[i].pclID;
                    break;
                }
            }
        }

        /// <summary>
        /// Starts from the caller's name and size, with custom amp and PCL identifiers. It then
        /// overrides all of them with the first table entry that shares the GDI identifier. A form
        /// reported as DMPAPER_USER therefore becomes the 8.5 x 8.5 entry, and
        /// DMPAPER_EXECUTIVE_JIS becomes Executive (JIS), whatever name and size the caller passed.
        /// </summary>
        public x9Form_Implementation(gdiPAPER gdiID, String description, SizeF size)
        {
            m_name = description;
            m_dimensions = size;
            AMP = ampPAPER.ampPAPER_CUSTOM;
            PCL = pclPAPER.pclPAPER_CUSTOM;
            GDI = gdiID;
            for (int i = 0; i < s_paper.Length; i++)
            {
                if (s_paper[i].gdiID == gdiID)
                {
                    m_name = s_paper[i].description;
                    m_dimensions = s_paper[i].dimensions;
                    AMP = s_paper[i].ampID;
                    GDI = s_paper[i].gdiID;
                    PCL = s_paper[i].pclID;
                    break;
                }
            }
        }

        /// <summary>
        /// Height and Width return inches, as held in the stored dimensions.
        /// </summary>
        public float Height
        {
            get { return m_dimensions.Height; }
        }

        public string Name
        {
            get { return m_name; }
        }

        public float Width
        {
            get { return m_dimensions.Width; }
        }

        /// <summary>
        /// The three identifiers are set only by the constructors and never change afterwards.
        /// </summary>
        public ampPAPER AMP { get; private set; }

        public gdiPAPER GDI { get; private set; }

        public pclPAPER PCL { get; private set; }
    }
}
