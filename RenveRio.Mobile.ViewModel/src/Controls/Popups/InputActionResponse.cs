/*
 * Result of an input dialog: the text as it stood when a button was pressed, and which of the two
 * buttons was pressed.
 */
namespace RenveRio.Mobile.ViewModel.Controls.Popups
{
    public class InputActionResponse
    {
        public InputActionResponse(string input, EnumOutputType selectedAction)
        {
            Input = input;
            SelectedAction = selectedAction;
        }

        public string Input { get; set; }

        public EnumOutputType SelectedAction { get; set; }

        public enum EnumOutputType
        {
            Primary,

            Secondary
        }
    }
}
