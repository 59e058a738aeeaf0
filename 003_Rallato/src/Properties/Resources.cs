namespace Rallato.Properties
{
    using System.Drawing;

    /// <summary>
    /// The images the forms use. The art is missing: each is a blank placeholder of a plain size.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }

        internal static Bitmap Arrow { get { return Blank(16, 16); } }
        internal static Bitmap ButtonSM_Base_of_boxes { get { return Blank(120, 40); } }
        internal static Bitmap Delete_icon { get { return Blank(16, 16); } }
        internal static Bitmap DorsaBex_MVP_logo_transp { get { return Blank(200, 60); } }
        internal static Bitmap MVP_ICON_gray_blue_horiz { get { return Blank(200, 60); } }
        internal static Bitmap Side_buttons { get { return Blank(160, 40); } }
    }
}
