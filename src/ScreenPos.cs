namespace ALSG_Control
{
    // the child screen MDIParent shows (nCurScreen); 0 is the start picture
    public enum ScreenPos
    {
        /// <summary>
        /// Numbering starts at 1 so that 0 stays free for the start picture; the rest follow as 2
        /// to 7.
        /// </summary>
        Sequence = 1,
        Utility,
        Method,
        Configuration,
        Installation,
        StepTest,
        HysteresisTest
    }
}
