namespace Operation
{
    /// <summary>
    /// 軟元件代碼: the MC protocol's binary device codes, by the names the driver parses from an
    /// address.
    /// </summary>
    public enum QSoftElementEnum
    {
        X = 0x9C,
        Y = 0x9D,
        M = 0x90,
        L = 0x92,
        F = 0x93,
        S = 0x98,
        B = 0xA0,
        TS = 0xC1,
        TC = 0xC0,
        CS = 0xC4,
        CC = 0xC3,
        D = 0xA8,
        W = 0xB4,
        R = 0xAF,
        ZR = 0xB0,
        TN = 0xC2,
        CN = 0xC5
    }
}
