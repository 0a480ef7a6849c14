namespace OZ_Contest.Enums
{
    /// <summary>
    /// The numeric values are not ordinal; compare by name, not by size.
    /// </summary>
    public enum Class80m
    {
        QRO = 1000, LOW = 100, QRP = 10, Ukendt
    }
    public enum ContestType{Ukendt, // Default hvis referencefilen ikke kan læses korrekt.
        Aktivitetstest80mCW, 
        Aktivitetstest80mSSB, 
        JuletestCW, 
        JuletestSSB, 
        NytaarstestCW, 
        NytaarstestSSB }

 
}
