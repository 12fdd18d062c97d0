/*
 * Binds the shared speed dialog to the x and y motor speeds: bounds come from the min/max
 * constants, current values from Parameters, and new values go to the sampler through
 * SetInstallMotorSpeed.
 */
namespace ALSG_Control
{
    // motor speed dialog of the Installation screen: x- and y-axis speeds
    public class ConfigMotorSpeedForm : SpeedDialog
    {
        public ConfigMotorSpeedForm(ALSG_IF.Alsg Alsg)
            : base(Alsg, "Motor Speed", "x-Axis", "y-Axis",
                   Alsg.MinMaxConstants.nMinMotorXSpeed, Alsg.MinMaxConstants.nMaxMotorXSpeed,
                   Alsg.MinMaxConstants.nMinMotorYSpeed, Alsg.MinMaxConstants.nMaxMotorYSpeed)
        {
        }

        protected override short[] GetSpeeds()
        {
            return new short[] { clsAlsg.Parameters.nMotorXSpeed, clsAlsg.Parameters.nMotorYSpeed };
        }

        protected override bool SendSpeeds(short nX, short nY)
        {
            // Parameters change only after the sampler accepts the pair, so a refusal leaves
            // GetSpeeds returning the old speeds.
            if (!clsAlsg.SetInstallMotorSpeed(nX, nY))
                return false;
            clsAlsg.Parameters.nMotorXSpeed = nX;
            clsAlsg.Parameters.nMotorYSpeed = nY;
            return true;
        }
    }
}
