namespace dalteza.models.statistics
{
    /// <summary>
    /// Kinds of rest entries. Values 0–3 are weekly, 10–14 are daily and 20 is compensation.
    /// </summary>
    public enum RestItemInfoType
    {
        none = -1,

        W = 0, //24h
        WS = 1, //24h, 36h - zwolniony z obowiazku zorganizowania pracy opierającym się o normy DDiOR
        W9 = 2, //24h     reduced weekly rest (less than 45h)
        R = 3, //24h     rekompensata kompensaty
        D = 10, //9h
        D3 = 11, //9h, 12h - three hour break
        D39 = 12, //9h, 12h - three hour and other break in day
        DS = 13, //reduced daily rest
        DC = 14, //9h, 11h - crew daily rest
        C = 20 //kompensata        
    }
}
