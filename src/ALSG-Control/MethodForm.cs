namespace ALSG_Control
{
    public class MethodForm : System.Windows.Forms.Form
    {
        public ALSG_IF.Alsg clsAlsg;

        public MethodForm(ALSG_IF.Alsg Alsg)
        {
            clsAlsg = Alsg;
        }

        public void UpdateForm()
        {
        }
    }
}
