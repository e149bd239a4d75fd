/*
 * Produces an adjusted copy of a background bitmap by chaining GDI+ color-matrix passes. The
 * passes apply additive brightness, contrast about mid-grey, brightness again with gamma, then hue
 * rotation and saturation, followed by optional sepia, inversion, grayscale and flips. Each matrix
 * pass draws into a new bitmap of the same size, and ReleaseIntermediate disposes the bitmap it
 * replaces unless that bitmap is the caller's original. A pass that throws logs the message and
 * hands back its input, so the chain continues with the last good image.
 */
using System.Drawing;
using System.Windows.Forms;
using Img;
using System.Drawing.Imaging;
using System;

namespace Project_ID_Card_Part1
{
    class Paintclass_BackgroundSetting
    {
        public static Bitmap Background_Setting_Funtion(Bitmap bmp, int B, float C, float G,
                                                    int H, int S, bool sepia, bool gray_scale,
                                                    bool fiv, bool fih, bool invert_clr)
        {

            Bitmap source = bmp;
            // This first result skips ReleaseIntermediate because the image it replaces is the
            // caller's bitmap, which must not be disposed here.
            bmp = AdjustBrightness_Contrast_BackgroundImage(bmp, B, C, G);
            bmp = ReleaseIntermediate(bmp, SetContrast_BackgroundImage(bmp, C), source);
            bmp = ReleaseIntermediate(bmp, GAMMA_FUNCTION(bmp, B, G), source);
            bmp = ReleaseIntermediate(bmp, UpdateImage(bmp, H, S), source);

            if (sepia == true)
            {
                bmp = Image_Processor.Sepia(bmp);
            }
            if (invert_clr == true)
            {
                bmp = Image_Processor.ApplyInvert(bmp);
            }
            if (gray_scale)
            {
                bmp = Image_Processor.Gray_scale_f(bmp);
            }
            if (fiv)
            {
                // RotateNoneFlipX mirrors the current bitmap left to right, in place.
                bmp.RotateFlip(RotateFlipType.RotateNoneFlipX);
            }
            if (fih)
            {
                // Rotate180FlipX is equivalent to a top-to-bottom mirror, also done in place.
                bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
            }
            return bmp;
        }
        /// <summary>
        /// Disposes previous only when the step produced a new bitmap and previous is not source. A
        /// failed step returns its input, so next equals previous and nothing is freed.
        /// </summary>
        private static Bitmap ReleaseIntermediate(Bitmap previous, Bitmap next, Bitmap source)
        {
            if (next != previous && previous != source)
            {
                previous.Dispose();
            }
            return next;
        }
        /// <summary>
        /// Builds a hue-rotation and saturation matrix with QColorMatrix and draws through it into
        /// a new bitmap. The using block releases the Graphics before the result is returned.
        /// </summary>
        private static Bitmap UpdateImage(Bitmap bmp, int HUE,
                                            int Saturartion)
        {
            try
            {
                Bitmap adjustedImage = new Bitmap(bmp.Width, bmp.Height);
                ImageAttributes imageAttributes = new ImageAttributes();
                QColorMatrix m = new QColorMatrix();

                m.RotateHue(HUE);
                // Saturation arrives as a percentage and is scaled to a factor, so 100 becomes 1.0
                // and 50 becomes 0.5.
                m.SetSaturation2((float)Saturartion / 100F);

                imageAttributes.SetColorMatrix(m.ToColorMatrix());
                using (Graphics graphics = Graphics.FromImage(adjustedImage))
                {
                    Rectangle rectangle =
                            new Rectangle(0, 0, bmp.Width, bmp.Height);
                    graphics.DrawImage(bmp, rectangle, 0, 0, bmp.Width,
                        bmp.Height, GraphicsUnit.Pixel, imageAttributes);
                }
                return (adjustedImage);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (bmp);
            }
        }
        /// <summary>
        /// To Apply Custom Gamma settings to Background Image
        /// </summary>
        private static Bitmap GAMMA_FUNCTION(Bitmap Image, int Value, float G)
        {
            try
            {
                float NucleusBrightness = 1.0F;
                Bitmap BmpSrc = Image;
                // Value is divided by 255 so the offset row adds it on the 0–1 channel scale; 51
                // adds 0.2 to red, green and blue.
                float brightness = Value / 255.0f; /*(-1 -  1)*/
                Bitmap BmpTarget = new Bitmap(BmpSrc.Width, BmpSrc.Height);
                Graphics g = Graphics.FromImage(BmpTarget);
                float[][] matrixItems ={
                new float[]{NucleusBrightness, 0, 0, 0, 0}, /* Red    */
                new float[]{0, NucleusBrightness, 0, 0, 0}, /* Green  */
                new float[]{0, 0, NucleusBrightness, 0, 0}, /* Blue   */
                new float[]{0, 0, 0, 1,       0}, /* Alpha  */
                new float[]{brightness, brightness, brightness, 0, 1}
                                      /* Misc   */
            };
                ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);
                ImageAttributes imgAttribute = new ImageAttributes();
                imgAttribute.SetColorMatrix(colorMatrix);

                // Gamma is applied together with the matrix in the same DrawImage call; a G of 1.0
                // leaves tones unchanged.
                imgAttribute.SetGamma(G, ColorAdjustType.Bitmap);

                g.DrawImage(BmpSrc, new Rectangle(0, 0, BmpSrc.Width, BmpSrc.Height), 0, 0, BmpSrc.Width, BmpSrc.Height, GraphicsUnit.Pixel, imgAttribute);
                imgAttribute.Dispose();
                g.Dispose();
                return (BmpTarget);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (Image);
            }
        }

        /// <summary>
        /// To Change Contrast of Background Image
        /// </summary>
        public static Bitmap SetContrast_BackgroundImage(Bitmap Image, float C)
        {

            try
            {
                Bitmap BmpSrc = Image;
                // Maps the slider value to a percentage around zero: C is scaled by 10 and shifted
                // down by 10, so 1 gives 0, 1.5 gives 5 and 0 gives -10. Below -70 the value is
                // raised by 20, so -7 becomes -80 and then -60. After clamping to ±100 it becomes
                // a factor and is squared, so 5 gives 1.05 and then 1.1025.
                C = C * 10.0F;
                C -= 10.0F;
                if (C < -70)
                {
                    C += 20;
                }
                if (C < -100) C = -100;
                if (C > 100) C = 100;
                C = (float)(100.0 + C) / 100.0F;
                C *= C;
                // The offset keeps mid-grey fixed, since 0.5 × C + T is always 0.5. For C of
                // 1.1025, T is -0.05125, so darker channels fall while brighter ones rise.
                float T = (0.5f) * (1.0f - C);
                Bitmap BmpTarget = new Bitmap(BmpSrc.Width, BmpSrc.Height);
                Graphics g = Graphics.FromImage(BmpTarget);

                float[][] matrixItems = { 
                new float[] {C,   0,  0,  0, 0},
                new float[] {0, C,  0,  0, 0},
                new float[] {0,  0, C,  0, 0},
                new float[] {0,  0,  0,  1, 0},
                new float[] {T,  T,  T,  0, 1}};

                ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);
                ImageAttributes imgAttribute = new ImageAttributes();
                imgAttribute.SetColorMatrix(colorMatrix);

                g.DrawImage(BmpSrc, new Rectangle(0, 0, BmpSrc.Width, BmpSrc.Height), 0, 0, BmpSrc.Width, BmpSrc.Height, GraphicsUnit.Pixel, imgAttribute);
                imgAttribute.Dispose();
                g.Dispose();

                return (BmpTarget);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (Image);
            }
        }
        /// <summary>
        /// To Adjust Brightness Value of Background Image.
        /// </summary>
        private static Bitmap AdjustBrightness_Contrast_BackgroundImage(Bitmap Image, int Value, float C, float G)
        {
            try
            {
                Bitmap BmpSrc = Image;
                // This pass only shifts each channel by Value/255, so -51 subtracts 0.2.
                float brightness = Value / 255.0f; /* make value (-1 -  1)*/
                Bitmap BmpTarget = new Bitmap(BmpSrc.Width, BmpSrc.Height);
                Graphics g = Graphics.FromImage(BmpTarget);
                float[][] matrixItems = { 
                new float[] {1, 0, 0, 0, 0},
                new float[] {0, 1, 0, 0, 0},
                new float[] {0, 0, 1, 0, 0},
                new float[] {0, 0, 0, 1, 0},
                new float[] {brightness, brightness, brightness, 0, 0}};

                ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);
                ImageAttributes imgAttribute = new ImageAttributes();
                imgAttribute.SetColorMatrix(colorMatrix);
                g.DrawImage(BmpSrc, new Rectangle(0,0, BmpSrc.Width, BmpSrc.Height), 0, 0, BmpSrc.Width, BmpSrc.Height, GraphicsUnit.Pixel, imgAttribute);
                imgAttribute.Dispose();
                g.Dispose();


                return (BmpTarget);
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return (Image);
            }
        }

    }
}
