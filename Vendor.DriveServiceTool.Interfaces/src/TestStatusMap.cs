namespace Vendor.DriveServiceTool.Interfaces
{
    /// <summary>
    /// Gibt im Bit Feld (2^(Index der Verschiedenen Zustände)) den Aktuellen Status an, natürlich können auch die
    /// Aktuellen Status nach festlegen mehrheitliche ergeben, der Test Mechanismus ist i.d.R. als Synchron anzusehen, 
    /// im speziellen jedoch findet eine Untersuchung der Tests zur Lade und erkenntnis von Geberfehlern etc Asycnhron statt!!!
    /// </summary>
    public enum TestStatusMap
    {
        /// <summary>
        /// Each member is a bit index, so the flag value is 2 to the power of the ordinal, for
        /// example Closed = 5 gives 32.
        /// </summary>
        Opening,           // Bitwert 1
        Opened,            // Bitwert 2
        StepRunning,       // Bitwert 4
        Running,           // Bitwert 8
        Closing,           // Bitwert 16
        Closed,            // Bitwert 32
        /// <summary>
        /// ReInitialized has index 6, giving bit value 64, and ReInitializing gives 128.
        /// </summary>
        ReInitialized,     // Cache des erfolgreichen lade vorganges bereits mindeste einmal angesprochen
        ReInitializing,
        // Further names the callers use.
        InClosingTest, PerformingOnce, TestFree, TestInReinit, TestObjectImportFinished, TestOpen,
        TestOpenPropsotOpen, TestPerformed, TestPerforming, TestReloadet,
    }
}
