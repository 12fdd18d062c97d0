namespace ALSG_Control
{
    public class StepTestForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg;

        public StepTestForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
        }

        public void UpdateForm()
        {
        }
    }
}
