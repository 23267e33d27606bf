using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace ZalviRex.Constans
{
    /// <summary>
    /// Constants and helpers shared by the forms.
    /// </summary>
    static class Cts
    {
        /// <summary>
        /// Colours of the forms' theme: the background, the validate buttons and the close buttons.
        /// </summary>
        public static class mColor
        {
            public static Color Primary = Color.FromArgb(8, 140, 255);
            public static Color Blue = Color.FromArgb(0, 120, 215);
            public static Color Red = Color.FromArgb(255, 62, 81);
        }

        public static class MyFunctions
        {
            /// <summary>
            /// Saves a JPEG copy of the image at dest, at most 800 pixels on its longer side. The
            /// files are opened as streams, so paths with backslashes work under Mono too.
            /// </summary>
            public static void MinimizeImageAndSave(string source, string dest)
            {
                using (Stream entree = File.OpenRead(source))
                using (Image image = Image.FromStream(entree))
                {
                    double ratio = Math.Min(1.0, 800.0 / Math.Max(image.Width, image.Height));
                    using (Bitmap reduite = new Bitmap(image, Math.Max(1, (int)(image.Width * ratio)), Math.Max(1, (int)(image.Height * ratio))))
                    using (Stream sortie = File.Create(dest))
                    {
                        reduite.Save(sortie, ImageFormat.Jpeg);
                    }
                }
            }
        }
    }
}
