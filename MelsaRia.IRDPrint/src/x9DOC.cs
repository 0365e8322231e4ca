/*
 * Drives a page-by-page document through an x9Out interface. The constructor gets the interface
 * from the printer or file device, opens it and applies the form's paper. Callers then use
 * StartDocument, StartPage, the drawing calls, EndPage and EndDocument. When the device yields no
 * interface, each call that returns a code gives APPLICATION_ERROR and the others do nothing.
 */
using System;
using System.Drawing;
using System.Security;
using MelsaRia.IRDPrint.x9Out;

namespace MelsaRia.IRDPrint
{
    public class x9DOC : x9BASE
    {
        private const Int32 NO_ERROR = 0;
        private const Int32 APPLICATION_ERROR = 11;

        private x9Out.x9Out m_x9Out;

        public x9DOC(x9Device device, x9Form form)
        {
            // Any device that is not a printer implementation is treated as a file implementation.
            if (device is x9Printer_Implementation)
            {
                x9Printer_Implementation printer = device as x9Printer_Implementation;
                m_x9Out = printer.GetIF(null);
            }
            else
            {
                x9File_Implementation file = device as x9File_Implementation;
                m_x9Out = file.GetIF(null);
            }
            // GetIF may return null, and the TIF file device always does; the object is still
            // built but has no output.
            if (m_x9Out != null)
            {
                Boolean created;
                m_x9Out.Open(out created);
                x9Form_Implementation x = (x9Form_Implementation)form;
                m_x9Out.SetPaper(x.AMP, x.PCL, x.GDI, x.Width, x.Height);
            }
        }

        /// <summary>
        /// Ends the document, then closes and resets the output. Only EndDocument's code is
        /// returned, and the Close and Reset calls have no effect on it.
        /// </summary>
        public Int32 EndDocument()
        {
            int error = APPLICATION_ERROR;
            if (m_x9Out != null)
            {
                // end the document
                error = m_x9Out.EndDocument();
                // Close the file if necessary
                m_x9Out.Close();
                m_x9Out.Reset();
            }
            return error;
        }

        public Int32 EndPage()
        {
            int error = APPLICATION_ERROR;
            if (m_x9Out != null)
            {
                error = m_x9Out.EndPage();
            }
            return error;
        }

        public Int32 Image(String filename, Int32 index, RectangleF inputCrop, ampSCALE scaling, PointF customScale, ampPOSITION position, ampROTATION rotation, Int32 dpi, Boolean reverseImage, Boolean watermark)
        {
            Int32 error = APPLICATION_ERROR;
            if (m_x9Out != null)
            {
                m_x9Out.InputDimensions = inputCrop;
                // Custom and fixed scaling pass the caller's X and Y factors. Every other mode
                // passes the mode itself, and customScale is ignored.
                if (scaling == ampSCALE.ampSCALE_CUSTOM || scaling == ampSCALE.ampSCALE_FIXED)
                    m_x9Out.SetScale(customScale.X, customScale.Y);
                else
                    m_x9Out.SetScale(scaling);
                // All image settings are written onto the output before Image is called, so they
                // apply to this image.
                m_x9Out.Position = position;
                m_x9Out.Rotation = rotation;
                m_x9Out.DPI = dpi;
                m_x9Out.ReverseImage = reverseImage;
                error = m_x9Out.Image(filename, index, watermark);
            }
            return error;
        }

        public void SetBounds(RectangleF r)
        {
            if (m_x9Out != null)
                m_x9Out.Bounds = r;
        }

        public void SetFont(Int32 typeface, Double fontHeight, Double fontPitch,
            ampFONT_STROKE nStroke, ampFONT_STYLE nStyle, ampFONT_SPACING nSpace,
            ampFONT_ORIENTATION nOrient, Int32 nFontID, string szSymbolSet, Int32 nUnderline)
        {
            if (m_x9Out != null)
            {
                m_x9Out.SetFont(typeface, fontHeight, nOrient, fontPitch, nSpace, nStroke, nStyle, szSymbolSet, nUnderline);
            }
        }

        public Int32 StartDocument(String docName, x9Form form, out UInt32 jobID)
        {
            Int32 error = APPLICATION_ERROR;
            jobID = 0;
            if (m_x9Out != null)
            {
                error = m_x9Out.StartDocument(docName, ref jobID);
                // The paper is applied again only when the document started, so the form given
                // here replaces the one from the constructor.
                if (error == NO_ERROR)
                {
                    x9Form_Implementation x = (x9Form_Implementation)form;
                    m_x9Out.SetPaper(x.AMP, x.PCL, x.GDI, x.Width, x.Height);
                }
            }
            return error;
        }

        public Int32 StartPage()
        {
            int error = APPLICATION_ERROR;
            if (m_x9Out != null)
            {
                error = m_x9Out.StartPage();
            }
            return error;
        }

        public Int32 Text(String text, Int32 cch, ampALIGNMENT verticalAlignment, ampALIGNMENT horizontalAlignment, ampALIGNMENT relativeAlignment)
        {
            Int32 error = APPLICATION_ERROR;
            if (m_x9Out != null)
            {
                // The cursor is reset to the same position before every text call.
                m_x9Out.SetCursor(0.25 * 24, 0.3 * 24);
                // Only the first cch characters are sent, so cch must not exceed the text length
                // or Substring throws.
                error = m_x9Out.Text(text.Substring(0, cch), verticalAlignment, horizontalAlignment, relativeAlignment, 0);
            }
            return error;
        }
    }
}
