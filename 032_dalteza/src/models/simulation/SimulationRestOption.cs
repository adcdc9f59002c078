namespace dalteza.models.simulation
{
    /// <summary>
    /// How AddRest treats a rest period. Compensation and ExtraRest only take effect when the rest
    /// directly continues the last weekly or daily rest.
    /// </summary>
    public enum SimulationRestOption
    {
        /// <summary>
        /// Decyzja ma być podjęta na podstawie ustawień
        /// </summary>
        None = 0,

        /// <summary>
        /// Norma tygodniowa ruchu ma być wymuszona
        /// </summary>
        ForceWeeklyRest = 1,

        /// <summary>
        /// Norma dobowa ruchu ma być wymuszona
        /// </summary>
        ForceDailyRest = 2,

        /// <summary>
        /// Odpoczynek z tytułu kompenasty
        /// </summary>
        Compensation = 3,
        
        /// <summary>
        /// Dodatkowy (kolejny) odpoczynek
        /// </summary>
        ExtraRest = 4,

        /// <summary>
        /// Czekanie w związku z realizacją zadania 
        /// </summary>
        Task = 5
    }
}
