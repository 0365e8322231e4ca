namespace MelsaRia.IRDPrint
{
    /// <summary>
    /// The engine's paper IDs. The short names are the ones the file devices list; those that have
    /// a row in the paper table share its value so that the row is found.
    /// </summary>
    public enum ampPAPER
    {
        ampPAPER_CUSTOM = 0,
        ampPAPER_EXECUTIVE,
        ampPAPER_LETTER,
        ampPAPER_LEGAL,
        ampPAPER_LEDGER,
        ampPAPER_LETTER_JIS,
        ampPAPER_A3,
        ampPAPER_B4_JIS,
        ampPAPER_A4,
        ampPAPER_B5_JIS,
        ampPAPER_A5,
        ampPAPER_10,
        ampPAPER_DL,
        ampPAPER_C5,
        ampPAPER_MONARCH,
        ampPAPER_B5,
        ampPAPER_JAPANESE_POSTCARD,
        ampPAPER_DOUBLE_POSTCARD,
        ampPAPER_CUSTOM_8_5_8_5,
        ampPAPER_CUSTOM_8_5_17,
        ampPAPER_CUSTOM_8_5_4_292,
        ampPAPER_CUSTOM_8_5_13,

        LETTER = ampPAPER_LETTER,
        LEGAL = ampPAPER_LEGAL,
        ENV10 = ampPAPER_10,
        ENV_C5 = ampPAPER_C5,
        LETTER_BACK = 100,
        LEGAL_BACK,
        CHECK,
        ENV9,
        ENV11,
        ENV12,
        ENV14,
        ENV_C4,
        ENV_C6,
        ENV7515,
        ENV964,
        CHECK_HALF,
        XTHERM,
        CHECK_BACK,
        CHECK_HALF_BACK,
        XTHERM_BACK,
        XTHERM_HALF_BACK
    }

    /// <summary>
    /// The PCL back-end's paper IDs.
    /// </summary>
    public enum pclPAPER
    {
        pclPAPER_CUSTOM = 0,
        pclPAPER_EXECUTIVE,
        pclPAPER_LETTER,
        pclPAPER_LEGAL,
        pclPAPER_LEDGER,
        pclPAPER_LETTER_JIS,
        pclPAPER_A3,
        pclPAPER_B4_JIS,
        pclPAPER_A4,
        pclPAPER_B5_JIS,
        pclPAPER_A5,
        pclPAPER_10,
        pclPAPER_DL,
        pclPAPER_C5,
        pclPAPER_MONARCH,
        pclPAPER_B5,
        pclPAPER_JAPANESE_POSTCARD,
        pclPAPER_DOUBLE_POSTCARD
    }

    /// <summary>
    /// Win32 DMPAPER numbers, as DeviceCapabilities(DC_PAPERS) returns them.
    /// </summary>
    public enum gdiPAPER
    {
        DMPAPER_LETTER = 1,
        DMPAPER_TABLOID = 3,
        DMPAPER_LEGAL = 5,
        DMPAPER_EXECUTIVE = 7,
        DMPAPER_A3 = 8,
        DMPAPER_A4 = 9,
        DMPAPER_A5 = 11,
        DMPAPER_B4_JIS = 12,
        DMPAPER_B5_JIS = 13,
        DMPAPER_EXECUTIVE_JIS = 14,
        DMPAPER_ENV_10 = 20,
        DMPAPER_ENV_DL = 27,
        DMPAPER_ENV_C5 = 28,
        DMPAPER_ENV_B5 = 34,
        DMPAPER_ENV_MONARCH = 37,
        DMPAPER_JAPANESE_POSTCARD = 43,
        DMPAPER_DBL_JAPANESE_POSTCARD = 69,
        DMPAPER_USER = 256
    }

    /// <summary>
    /// Win32 DMBIN numbers, as DeviceCapabilities(DC_BINS) returns them; drivers add their own.
    /// </summary>
    public enum PaperSource
    {
        DMBIN_AUTO = 7
    }

    /// <summary>
    /// Win32 DC_ capability indexes passed to DeviceCapabilities.
    /// </summary>
    public enum DeviceCapabilitiesFlags
    {
        DC_PAPERS = 2,
        DC_PAPERSIZE = 3,
        DC_BINS = 6,
        DC_DUPLEX = 7,
        DC_BINNAMES = 12,
        DC_PAPERNAMES = 16
    }
}
