namespace dalteza
{
    /// <summary>
    /// Tachograph activity kinds. The numeric value is stored in LastTacho.Status.
    /// </summary>
    public enum TachoActivityMode
    {
        none = 0,
        unknown = none,   // mode not set
        Unknow = none,
        drive = 1,   // prowadzenie
        work = 2,    // inne prace
        duty = 3,    // gotowość
        rest = 4     // przerwa / odpoczynek
    }
}
