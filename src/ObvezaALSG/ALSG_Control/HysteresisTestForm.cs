namespace ALSG_Control
{
    public class HysteresisTestForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg;

        public HysteresisTestForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
        }

        public void UpdateForm()
        {
        }
    }
}
