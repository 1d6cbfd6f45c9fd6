using System.Drawing;

namespace NotarisEKW
{
    /// <summary>
    /// The images of the toolbars and grids: placeholders, a new one on each call as a resource
    /// manager gives them. The icons are an empty frame, so that a button showing only its image
    /// can be seen; the toolbar background is blank.
    /// </summary>
    public static class AppResources
    {
        public static Image Add => Ramka();
        public static Image Edit => Ramka();
        public static Image Delete => Ramka();
        public static Image tlo_menu => new Bitmap(20, 20);
        public static Image ikona_nowy => Ramka();
        public static Image ikona_otworz => Ramka();
        public static Image ikona_usun => Ramka();

        private static Image Ramka()
        {
            Bitmap obraz = new Bitmap(20, 20);
            using (Graphics g = Graphics.FromImage(obraz))
                g.DrawRectangle(Pens.Gray, 2, 2, 15, 15);
            return obraz;
        }
    }
}
