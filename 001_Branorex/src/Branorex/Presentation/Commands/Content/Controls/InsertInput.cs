/*
 * Insert command that specialises InsertBase by setting InputType to "text".
 */
namespace Branorex.Presentation.Commands.Content.Controls
{
    public sealed class InsertInput : InsertBase
    {
        public InsertInput()
        {
        }

        protected override string InputType => "text";
    }
}
