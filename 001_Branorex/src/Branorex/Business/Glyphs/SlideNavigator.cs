/*
 * Box whose Build adds horizontal and vertical position variables, blanks the minimum height and
 * adds a Fluid block when the navigator has a fixed width.
 */
namespace Branorex.Business.Glyphs
{
    public sealed class SlideNavigator : Box
    {
       /// <summary>
       /// Both fields must be set before Build runs, because Build copies them into hPos and vPos.
       /// </summary>
       public string HorizontalPosition;
    public string VerticalPosition;

        
        public SlideNavigator(string name, GlyphStorage storage)
            : base(name, storage)
        {


        }

        protected override void Build()
        {
            base.Build();

            Variables.Add("hPos", HorizontalPosition);
            Variables.Add("vPos", VerticalPosition);

            if (Variables.ContainsKey("boxMinHeight"))
            {
                // The key is emptied rather than removed, so it stays present with an empty
                // string.
                Variables["boxMinHeight"] = "";
            }

            if (IsFixedWidth)
            {
                Blocks.Add("Fluid");
            }
        }
    }
}
