using System.Windows.Forms;

namespace vallalin.Classes
{
    public static class FocusControlTrack
    {
        /// <summary>
        /// The Name of the focused control of the active form; throws when no form is active.
        /// </summary>
        public static string GetFocusControl()
        {
            Control control = Form.ActiveForm.ActiveControl;
            while (control is ContainerControl)
            {
                control = ((ContainerControl)control).ActiveControl;
            }
            return control.Name;
        }
    }
}
