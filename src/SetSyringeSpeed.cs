/*
 * Fills the two-speed dialog with the syringe up and down speeds. The limits come from the
 * sampler's min/max constants and the current values from Parameters, and new values reach
 * Parameters only after SetConfigSyringeSpeed succeeds.
 */
namespace ALSG_Control
{
    // syringe speed dialog of the Configuration screen: z-axis speeds up and down (mm/s)
    public class SetSyringeSpeed : SpeedDialog
    {
        public SetSyringeSpeed(ALSG_IF.Alsg Alsg)
            : base(Alsg, "Syringe Speed (mm/s)", "up", "down",
                   Alsg.MinMaxConstants.nMinSyringeUpSpeed, Alsg.MinMaxConstants.nMaxSyringeUpSpeed,
                   Alsg.MinMaxConstants.nMinSyringeDownSpeed, Alsg.MinMaxConstants.nMaxSyringeDownSpeed)
        {
        }

        protected override short[] GetSpeeds()
        {
            // Index 0 fills the first (up) box and index 1 the second (down) box.
            return new short[] { clsAlsg.Parameters.nSyrSpeedUp, clsAlsg.Parameters.nSyrSpeedDown };
        }

        protected override bool SendSpeeds(short nUp, short nDown)
        {
            if (!clsAlsg.SetConfigSyringeSpeed(nUp, nDown))
                return false;
            clsAlsg.Parameters.nSyrSpeedUp = nUp;
            clsAlsg.Parameters.nSyrSpeedDown = nDown;
            return true;
        }
    }
}
