/*
 * Produces edited copies of a picture with System.Drawing: colour effects expressed as 5 x 5
 * ColorMatrix transforms, a fit into a size box, and clipping to a rectangle, ellipse, circle or
 * polygon. GET_MyPictureBox_Image clones its input and passes the working bitmap through a fixed
 * sequence of these methods, each returning the image the next step receives. Many steps create a
 * new bitmap and dispose the one passed in, so a bitmap handed to them must not be used
 * afterwards. Most log an exception through Form1.mainobj.Message_Box_Log and return null.
 * Apply_Color_Matrix does the per-pixel matrix arithmetic in managed code with clamping and serves
 * the hue, contrast and brightness steps, while the other colour steps draw through
 * ImageAttributes.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Project_ID_Card_Part1
{
    /// <summary>
    /// All members are static, so callers use the type name directly; the only state is the static
    /// size fields shared by every resize call.
    /// </summary>
    class Image_Processor
    {
        
        /// <summary>
        /// Inverts R, G and B and keeps alpha, drawing the input into a new bitmap of the same size
        /// through ImageAttributes. The input is disposed on success; on an exception the message
        /// is logged and null is returned.
        /// </summary>
        public static Bitmap ApplyInvert(Bitmap originalImg)
        {
            try
            {
                Bitmap myBitmap = new Bitmap(originalImg.Width, originalImg.Height);
                // Each output channel is its input times -1 plus the 1 in the offset row, so out =
                // 1 - in: a red of 200 is 0.784, becomes 0.216, and is written back as 55. The
                // alpha column is the identity, leaving transparency untouched.
                ColorMatrix InvertIt =
                    new ColorMatrix(new float[][]
               {
                new float[] {-1, 0, 0, 0, 0},  
                new float[] {0, -1, 0, 0, 0},  
                new float[] {0, 0, -1, 0, 0},  
                new float[] {0, 0, 0, 1, 0},
                new float[] {1, 1, 1, 0, 1}     
               });
                using (ImageAttributes imgAtt = new ImageAttributes())
                {
                    imgAtt.SetColorMatrix(InvertIt);
                    using (Graphics g = Graphics.FromImage(myBitmap))
                    {
                        g.DrawImage(originalImg,
                            new Rectangle(0, 0, originalImg.Width, originalImg.Height),
                            0, 0, originalImg.Width, originalImg.Height, GraphicsUnit.Pixel, imgAtt
                            );

                    }
                }
                // Disposal comes after the Graphics block has finished drawing, since the source
                // must stay alive during DrawImage; setting the parameter to null only clears the
                // local reference.
                originalImg.Dispose();
                originalImg = null;
                return myBitmap;
            }
            catch (Exception ex)
            {
                // After logging, execution falls through to return null, which the caller receives
                // instead of an image.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        
        
        /// <summary>
        /// Converts to gray by giving every output channel the same weighted sum 0.3 R + 0.59 G +
        /// 0.11 B; the weights add to 1.0, so white stays white and black stays black. Pure red
        /// (255, 0, 0) becomes 76.5 in each channel. The Graphics, the attributes and finally the
        /// input are disposed by hand in that order.
        /// </summary>
        public static Bitmap Gray_scale_f(Bitmap TB)
        {
            try
            {
                Bitmap NEWBITMAP = new Bitmap(TB.Width, TB.Height);

                Graphics GR = Graphics.FromImage(NEWBITMAP);

                // Rows are the inputs R, G, B, A and offset, columns the outputs, so each of the
                // first three rows repeats one weight across R, G and B; alpha passes through
                // unchanged.
                ColorMatrix ClrMx = new ColorMatrix(new float[][]{

new float[] { 0.3f,0.3f, 0.3f, 0, 0},
new float[] {0.59f,0.59f,0.59f,0,0},
new float[] {.11f, .11f, .11f, 0, 0},
new float[] {   0,    0,    0, 1, 0},
new float[] {   0,    0,    0, 0, 1}

});
                ImageAttributes ImgAtt = new ImageAttributes();
                ImgAtt.SetColorMatrix(ClrMx);
                GR.DrawImage(TB, new Rectangle(0, 0, TB.Width, TB.Height), 0, 0, TB.Width, TB.Height, GraphicsUnit.Pixel, ImgAtt);
                GR.Dispose();
                GR = null;
                ImgAtt.Dispose();
                ImgAtt = null;
                TB.Dispose();
                TB = null;
                return NEWBITMAP;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        

        /// <summary>
        /// Applies a sepia tone in place: the Graphics is opened on MyImage itself and the filtered
        /// image is drawn back over it, so the same instance is returned and only the Graphics and
        /// attributes are disposed. Each output mixes all three inputs, for example red = 0.393 R +
        /// 0.769 G + 0.189 B; white gives sums of 1.351, 1.203 and 0.937 for R, G and B.
        /// </summary>
        public static Bitmap Sepia(Bitmap MyImage)
        {
            try
            {
                ColorMatrix ClrMx = new ColorMatrix(new float[][]{

    new float[] {0.393f,0.349f,0.272f, 0, 0},
    new float[] {0.769f,0.686f,0.534f,0,0},
    new float[] {0.189f,0.168f,0.131f,0,0},
    new float[] {0,0,0,1,0},
    new float[] {0,0,0,0,0}
 
});
                System.Drawing.Imaging.ImageAttributes ImgAtt = new System.Drawing.Imaging.ImageAttributes();
                ImgAtt.SetColorMatrix(ClrMx);
                Graphics GR = Graphics.FromImage(MyImage);
                GR.DrawImage(MyImage, new Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, ImgAtt);
        
                ImgAtt.Dispose();
                ImgAtt = null;
                GR.Dispose();
                GR = null;
                return MyImage;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Copies the top-left width_x by height_y pixel block of the input into a new bitmap that
        /// keeps the input's full size, so nothing is scaled and the area outside the block stays
        /// transparent. For a 400 x 300 input with 200 and 100 the result is still 400 x 300 with
        /// only its 200 x 100 corner filled. The input is disposed on success.
        /// </summary>
        public static Bitmap size(Bitmap MyImage, int width_x, int height_y)
        {
            try
            {
                Bitmap _angle_Image = new Bitmap(MyImage.Width, MyImage.Height);
                System.Drawing.Imaging.ImageAttributes _angle_imageAttributes = new System.Drawing.Imaging.ImageAttributes();
                using (Graphics graph = Graphics.FromImage(_angle_Image))
                {
                    Rectangle R = new Rectangle(0, 0, width_x, height_y);
                    graph.DrawImage(MyImage, R, 0, 0, width_x, height_y, GraphicsUnit.Pixel, _angle_imageAttributes);
                    _angle_imageAttributes.Dispose();
                    _angle_imageAttributes = null;
                    graph.Dispose();
                }
                MyImage.Dispose();
                MyImage = null;
                return _angle_Image;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Maps the slider value C to a contrast gain: C is multiplied by 10 and lowered by 10,
        /// values below -70 get 20 added, the result is held to -100..100, and the gain is ((100 +
        /// C) / 100) squared. Traced: C = 1 gives 0 and gain 1.0 (no change); C = 0 gives -10, gain
        /// 0.81; C = 10 gives 90, gain 3.61; C = -10 gives -110, then -90, gain 0.01. The input is
        /// not disposed here; GET_MyPictureBox_Image passes a clone.
        /// </summary>
        public static Bitmap SetContrast(Bitmap Image, float C)
        {
            try
            {
                Bitmap Row_Image = Image;
                C *= 10;
                C -= 10;
                if (C < -70)
                {
                    C += 20;
                }

                if (C < -100) C = -100;
                if (C > 100) C = 100;

                C = ((100.0f + C) / 100.0f);
                C *= C;
                // T = (1 - C) / 2 keeps 0.5 fixed, since 0.5 C + (1 - C) / 2 = 0.5, so values
                // spread away from or toward mid-gray. With gain 3.61, T is -1.305: a channel of
                // 0.8 becomes 1.583 and clamps to 255, while 0.4 becomes 0.139, stored as 35.
                float T = (1.0f - C) / 2.0f;

                Bitmap _Angle_Image = new Bitmap(Row_Image.Width, Row_Image.Height);


                Graphics g = Graphics.FromImage(_Angle_Image);

                float[][] M = { new float[]{+C, 0, 0, 0, 0},
                       new float[]{ 0, +C, 0, 0, 0},
                       new float[]{ 0, 0, +C, 0, 0},
                       new float[]{ 0, 0, 0, 1, 0},
                       new float[]{ T, T, T, 0, 1}
                    };



                ColorMatrix _Angle_Ptr = new ColorMatrix(M);
                System.Drawing.Imaging.ImageAttributes _Angle_Imgatt = new System.Drawing.Imaging.ImageAttributes();
                _Angle_Imgatt.SetColorMatrix(_Angle_Ptr);
                // The matrix is applied through Apply_Color_Matrix, so results below zero from a
                // negative T clamp to 0; the temporary bitmap is drawn unscaled onto the result
                // and disposed by the using block.
                using (Bitmap M_img = Apply_Color_Matrix(Row_Image, _Angle_Ptr)) g.DrawImage(M_img, 0, 0, M_img.Width, M_img.Height);
                _Angle_Imgatt.Dispose();
                g.Dispose();
                return _Angle_Image;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Shifts R, G and B by Value / 255, so Value counts 8-bit levels: 50 gives an offset of
        /// 0.196 and lifts every channel by 50, while -100 takes a channel of 80 to -20, which
        /// Apply_Color_Matrix clamps to 0. The chain calls this with Value in -100..100 and a
        /// clone, which is disposed here once drawn.
        /// </summary>
        public static Bitmap AdjustBrightness_Contrast(Bitmap MyImage, float Value, float C)
        {

            try
            {
                float B = (float)Value / 255;
                Bitmap Nimg = new Bitmap(MyImage.Width, MyImage.Height);
                Graphics G = Graphics.FromImage(Nimg);
                float[][] matrix = {
                       new float[]{ 1, 0, 0, 0, 0 },
                       new float[]{ 0, 1, 0, 0, 0 },
                       new float[]{ 0, 0, 1, 0, 0 },
                       new float[]{ 0, 0, 0, 1, 0 },
                       new float[]{ B, B, B, 0, 0 }
                    };

                ColorMatrix Ptr = new ColorMatrix(matrix);
                System.Drawing.Imaging.ImageAttributes _Angle_Imgatt = new System.Drawing.Imaging.ImageAttributes();
                _Angle_Imgatt.SetColorMatrix(Ptr);
                // Apply_Color_Matrix reads only columns 0 to 3 and the offset row, so the result
                // depends on the identity block and the B offsets alone.
                using (Bitmap M_img = Apply_Color_Matrix(MyImage, Ptr)) G.DrawImage(M_img, 0, 0, M_img.Width, M_img.Height);
                G.Dispose();
                G = null;
                _Angle_Imgatt.Dispose();
                _Angle_Imgatt = null;
                MyImage.Dispose();
                MyImage = null;

                return Nimg;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Adds value / 255 to red only, through ImageAttributes on the GDI+ draw; a value of 51
        /// adds 0.2, or 51 levels, to each red channel. The chain only calls it with value above 0,
        /// so the offset is never negative there. The input is disposed after the using block has
        /// released the Graphics.
        /// </summary>
        public static Bitmap AdjustrgbR(Bitmap MyImage, float value)
        {
            try
            {
                float B = (float)value / 255;
                Bitmap Nimg = new Bitmap(MyImage.Width, MyImage.Height);
                using (Graphics G = Graphics.FromImage(Nimg))
                {
                    float[][] matrix = {
                       new float[]{ 1, 0, 0, 0, 0 },
                       new float[]{ 0, 1, 0, 0, 0 },
                       new float[]{ 0, 0, 1, 0, 0 },
                       new float[]{ 0, 0, 0, 1, 0 },
                       new float[]{ B, 0, 0, 0, 1 }
                    };

                    ColorMatrix Ptr = new ColorMatrix(matrix);
                    System.Drawing.Imaging.ImageAttributes _Angle_Imgatt = new System.Drawing.Imaging.ImageAttributes();
                    _Angle_Imgatt.SetColorMatrix(Ptr);
                    G.DrawImage(MyImage, new System.Drawing.Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, _Angle_Imgatt);
          
                    _Angle_Imgatt.Dispose();
                    _Angle_Imgatt = null;
                    G.Dispose();
                }
                MyImage.Dispose();
                MyImage = null;

                return Nimg;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Same as AdjustrgbR, but the value / 255 offset sits in the green column of the offset
        /// row, so only green is raised; the input is disposed on success.
        /// </summary>
        public static Bitmap AdjustrgbG(Bitmap MyImage, float value)
        {
            try
            {
                float B = (float)value / 255;
                Bitmap Nimg = new Bitmap(MyImage.Width, MyImage.Height);
                using (Graphics G = Graphics.FromImage(Nimg))
                {
                    float[][] matrix = {
                       new float[]{ 1, 0, 0, 0, 0 },
                       new float[]{ 0, 1, 0, 0, 0 },
                       new float[]{ 0, 0, 1, 0, 0 },
                       new float[]{ 0, 0, 0, 1, 0 },
                       new float[]{ 0, B, 0, 0, 1 }
                    };

                    ColorMatrix Ptr = new ColorMatrix(matrix);
                    System.Drawing.Imaging.ImageAttributes _Angle_Imgatt = new System.Drawing.Imaging.ImageAttributes();
                    _Angle_Imgatt.SetColorMatrix(Ptr);
                    G.DrawImage(MyImage, new System.Drawing.Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, _Angle_Imgatt);
                    
                    _Angle_Imgatt.Dispose();
                    _Angle_Imgatt = null;
                    G.Dispose();
                }
                MyImage.Dispose();
                MyImage = null;

                return Nimg;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Same pattern with the offset in the blue column, raising only blue; returns a new bitmap
        /// and disposes the input.
        /// </summary>
        public static Bitmap AdjustrgbB(Bitmap MyImage, float value)
        {
            try
            {
                float B = (float)value / 255;
                Bitmap Nimg = new Bitmap(MyImage.Width, MyImage.Height);
                using (Graphics G = Graphics.FromImage(Nimg))
                {
                    float[][] matrix = {
                       new float[]{ 1, 0, 0, 0, 0 },
                       new float[]{ 0, 1, 0, 0, 0 },
                       new float[]{ 0, 0, 1, 0, 0 },
                       new float[]{ 0, 0, 0, 1, 0 },
                       new float[]{ 0, 0, B, 0, 1 }
                    };

                    ColorMatrix Ptr = new ColorMatrix(matrix);
                    System.Drawing.Imaging.ImageAttributes _Angle_Imgatt = new System.Drawing.Imaging.ImageAttributes();
                    _Angle_Imgatt.SetColorMatrix(Ptr);
                    G.DrawImage(MyImage, new System.Drawing.Rectangle(0, 0, MyImage.Width, MyImage.Height), 0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, _Angle_Imgatt);
                    _Angle_Imgatt.Dispose();
                    _Angle_Imgatt = null;
                    G.Dispose();
                }
                MyImage.Dispose();
                MyImage = null;
                return Nimg;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Scales alpha only: the default ColorMatrix is the identity and Matrix33, the
        /// alpha-to-alpha entry, is set to imgOpac / 100. An opacity of 40 turns alpha 255 into
        /// 102, 100 leaves it unchanged and 0 makes the picture fully transparent. Unlike the other
        /// steps, a failure returns the input instead of null.
        /// </summary>
        public static Image SetImgOpacity(System.Drawing.Image MyImage, float imgOpac)
        {
            try
            {
                imgOpac /= 100;
                Bitmap Res_Bmp = new Bitmap(MyImage.Width, MyImage.Height);
                Graphics GR = Graphics.FromImage(Res_Bmp);

                ColorMatrix ClrMtx = new ColorMatrix();
                ClrMtx.Matrix33 = (float)imgOpac;
                ImageAttributes ImgAtt = new ImageAttributes();
                ImgAtt.SetColorMatrix(ClrMtx, ColorMatrixFlag.Default, ColorAdjustType.Bitmap);

                GR.DrawImage(MyImage, new Rectangle(0, 0, Res_Bmp.Width, Res_Bmp.Height),
                    0, 0, MyImage.Width, MyImage.Height, GraphicsUnit.Pixel, ImgAtt);
                GR.Dispose();
                GR = null;
                ImgAtt.Dispose();
                ImgAtt = null;
                MyImage.Dispose();
                MyImage = null;
                return Res_Bmp;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return MyImage;
            }
        }
        /// <summary>
        /// Builds a hue rotation of HUE and a saturation factor of Saturartion / 100 in an
        /// Img.QColorMatrix, converts it with ToColorMatrix and applies it with Apply_Color_Matrix,
        /// so out-of-range channel results are clamped. The chain passes a saturation of 100, a
        /// factor of 1.0. The input is disposed on success.
        /// </summary>
        public static Bitmap UpdateImage(Bitmap MyImage, float HUE, int Saturartion)
        {
            try
            {
                Bitmap _angle_Image = new Bitmap(MyImage.Width, MyImage.Height);

                ImageAttributes _angle_imageAttributes = new ImageAttributes();
                Img.QColorMatrix cm = new Img.QColorMatrix();
                cm.RotateHue(HUE);
                cm.SetSaturation2(Saturartion / 100.0f);
                _angle_imageAttributes.SetColorMatrix(cm.ToColorMatrix());

                Graphics graph = Graphics.FromImage(_angle_Image);

                Rectangle re = new Rectangle(0, 0, MyImage.Width, MyImage.Height);


                // The temporary result of the pixel pass is drawn at the input's size and disposed
                // when the using block ends.
                using (Bitmap M_img = Apply_Color_Matrix(MyImage, cm.ToColorMatrix())) graph.DrawImage(M_img, 0, 0, re.Width, re.Height);
                _angle_imageAttributes.Dispose();
                _angle_imageAttributes = null;
                graph.Dispose();
                graph = null;
                MyImage.Dispose();
                MyImage = null;
                return _angle_Image;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// Applies a colour matrix pixel by pixel, each channel held to 0..255. Drawn through
        /// ImageAttributes, libgdiplus (Mono) wraps a channel that comes out below zero round to
        /// full strength, which turned a hue, contrast or darkening step into cyan or magenta noise.
        /// </summary>
        public static Bitmap Apply_Color_Matrix(Image Src, ColorMatrix M)
        {
            // Redrawing the source into a fresh Format32bppArgb bitmap gives a known 4-byte B, G,
            // R, A layout whatever the source's own format, and leaves Src itself untouched and
            // undisposed.
            Bitmap Res = new Bitmap(Src.Width, Src.Height, PixelFormat.Format32bppArgb);
            using (Graphics G = Graphics.FromImage(Res)) G.DrawImage(Src, 0, 0, Src.Width, Src.Height);
            BitmapData D = Res.LockBits(new Rectangle(0, 0, Res.Width, Res.Height), ImageLockMode.ReadWrite, PixelFormat.Format32bppArgb);
            // At 32 bits per pixel each row is a whole number of 4-byte pixels, so stride times
            // height covers every pixel and the loop's 4-byte steps stay aligned to pixels.
            byte[] Px = new byte[D.Stride * D.Height];
            System.Runtime.InteropServices.Marshal.Copy(D.Scan0, Px, 0, Px.Length);
            // In holds the four input channels as 0..1 values copied before any output is written,
            // so overwriting Px in the inner loop cannot change the sums for the remaining
            // channels of the same pixel.
            float[] In = new float[4];
            for (int i = 0; i + 3 < Px.Length; i += 4)
            {
                // Stored as B, G, R, A; the matrix rows and columns are R, G, B, A, offset.
                In[0] = Px[i + 2] / 255f; In[1] = Px[i + 1] / 255f; In[2] = Px[i] / 255f; In[3] = Px[i + 3] / 255f;
                for (int j = 0; j < 4; j++)
                {
                    // Output channel j is the row vector (R, G, B, A, 1) times column j, the same
                    // convention the GDI+ matrices above use; column 4 is never read.
                    float v = In[0] * M[0, j] + In[1] * M[1, j] + In[2] * M[2, j] + In[3] * M[3, j] + M[4, j];
                    // j maps R, G, B to byte offsets 2, 1, 0 and alpha to 3. The value is scaled
                    // to 0..255, rounded and clamped: v = -0.2 gives -51, stored as 0; v = 1.3
                    // gives 331.5, rounded to 332, stored as 255.
                    Px[i + (j == 3 ? 3 : 2 - j)] = (byte)Math.Max(0, Math.Min(255, Math.Round(v * 255)));
                }
            }
            // The edited bytes must be copied back before UnlockBits, otherwise the bitmap keeps
            // its original pixels.
            System.Runtime.InteropServices.Marshal.Copy(Px, 0, D.Scan0, Px.Length);
            Res.UnlockBits(D);
            return Res;
        }
        /// <summary>
        /// Copies the image into a new Bitmap, turns every pixel of Back_color transparent, then
        /// does the same for pixels equal to Color.Transparent; the input is disposed and the copy
        /// returned, or null after logging on failure.
        /// </summary>
        public static Bitmap BARCODE_MAKE_TRASPARENT(Image IMG, Color Back_color)
        {
            try
            {

                Bitmap BM = new Bitmap(IMG);

                BM.MakeTransparent(Back_color);
                BM.MakeTransparent(Color.Transparent);
                IMG.Dispose();
                IMG = null;
                return BM;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }
        /// <summary>
        /// The landscape bounding box for SET_IMAGE_DIMENSION, 724 by 468; for portrait and square
        /// pictures the two are swapped.
        /// </summary>
        static int Max_Allow_Width = 724, Max_Allow_Height = 468;
        /// <summary>
        /// These sizes are static and rewritten on each SET_IMAGE_DIMENSION call, so they hold only
        /// the most recent call's box and target size.
        /// </summary>
        static Size allow_size = new Size(0, 0);
        static Size img_size = new Size(0, 0);
        /// <summary>
        /// Fits the picture into the bounding box: the helper on Form1.mainobj computes a target
        /// size from the picture size, the chosen box and one box dimension (724 for landscape, 468
        /// otherwise), and each dimension is then reduced to that target but never enlarged. If the
        /// helper returned 724 x 468, a 1000 x 500 picture would become 724 x 468 and a 600 x 400
        /// one would keep its size. The input is disposed on success.
        /// </summary>
        public static Bitmap SET_IMAGE_DIMENSION(Image IMG, bool dispose_passed_image = false)
        {
            try
            {
                int X_img_size = IMG.Width, Y_img_size = IMG.Height;
                // A picture wider than tall uses the 724 x 468 box; equal width and height go to
                // the else branch and use 468 x 724.
                if (X_img_size > Y_img_size)
                {
                    allow_size = new Size(Max_Allow_Width, Max_Allow_Height);
                    img_size = Form1.mainobj.GetThumbnailSize_With_Allow_Size(IMG.Size, allow_size, Max_Allow_Width);
                }
                else
                {
                    allow_size = new Size(Max_Allow_Height, Max_Allow_Width);
                    img_size = Form1.mainobj.GetThumbnailSize_With_Allow_Size(IMG.Size, allow_size, Max_Allow_Height);
                }
                if (X_img_size > img_size.Width)
                {
                    X_img_size = img_size.Width;
                }

                if (Y_img_size > img_size.Height)
                {
                    Y_img_size = img_size.Height;
                }

                // This Bitmap constructor scales the whole source into the new size rather than
                // cropping it.
                Bitmap BM = new Bitmap(IMG, X_img_size, Y_img_size);
                // A new bitmap has the screen's 96 DPI under Windows but 0 under Mono, which the
                // resolution copy in Utilities.ResizeImage (thumbnails) refuses as InvalidParameter.
                BM.SetResolution(96, 96);

                if (dispose_passed_image)
                {
                    IMG.Dispose();
                    IMG = null;
                }
                else
                {
                    IMG.Dispose();
                    IMG = null;
                }
                return BM;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Cuts the largest centred circle out of the picture: radius is half the shorter side, the
        /// result is a 2r square, and the origin is moved to its centre so the ellipse and drawing
        /// rectangle sit at -r..r. For an 800 x 600 picture radius is 300, the result is 600 x 600,
        /// and source rectangle (100, 0, 600, 600) is drawn into it; outside the circle the bitmap
        /// stays transparent. Integer halving drops a pixel on odd sides. The input is not
        /// disposed.
        /// </summary>
        public static Image CropImage(Image img)
        {
            if (img == null)
            {
                return null;
            }
            try
            {
                int width = img.Width / 2;
                int height = img.Height / 2;
                int radius = Math.Min(width, height);
                Bitmap srcImage = null;
                // Create a new image at that size
                srcImage = new Bitmap(2 * radius, 2 * radius);


                // Get a graphics object from the image
                using (Graphics g = Graphics.FromImage(srcImage))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // Sets the bounds of the ellipse to the center of the graphics object
                    g.TranslateTransform(srcImage.Width / 2, srcImage.Height / 2);

                    System.Drawing.Drawing2D.GraphicsPath g2 = new System.Drawing.Drawing2D.GraphicsPath();
                    g2.AddEllipse(-radius, -radius, 2 * radius, 2 * radius);

                    /*Apply a clip around the new edges*/

                    Region r = new Region(g2);
                    g.SetClip(r, System.Drawing.Drawing2D.CombineMode.Replace);


                    Bitmap _Row_img = new Bitmap(img);
                    g.DrawImage(_Row_img, new Rectangle(-radius, -radius, 2 * radius, 2 * radius), new Rectangle(width - radius, height - radius, 2 * radius, 2 * radius), GraphicsUnit.Pixel);
                    // The clip is still active, so only the part of the 15-pixel red pen inside
                    // the circle shows, giving a ring about 7 pixels wide.
                    g.DrawEllipse(new Pen(Color.Red, 15), new Rectangle(-radius, -radius, 2 * radius, 2 * radius));

                }


                return srcImage;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Produces the same circular crop and red ring as CropImage; the oval rectangle is built
        /// once and reused for the clip path and the ring.
        /// </summary>
        public static Image CropImage_2(Image img)
        {
            if (img == null)
            {
                return null;
            }
            try
            {
                int width = img.Width / 2;
                int height = img.Height / 2;
                int radius = Math.Min(width, height);
                Rectangle gOval = new Rectangle(-radius, -radius, 2 * radius, 2 * radius);
                // Create a new image at that size
                Bitmap srcImage = null;
                srcImage = new Bitmap(2 * radius, 2 * radius);

                // Get a graphics object from the image
                using (Graphics g = Graphics.FromImage(srcImage))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // Sets the bounds of the ellipse to the center of the graphics object
                    g.TranslateTransform(srcImage.Width / 2, srcImage.Height / 2);

                    System.Drawing.Drawing2D.GraphicsPath gPath = new System.Drawing.Drawing2D.GraphicsPath();
                    gPath.AddEllipse(gOval);

                    /*Apply a clip around the new edges*/

                    Region r = new Region(gPath);
                    g.SetClip(r, System.Drawing.Drawing2D.CombineMode.Replace);

                    Bitmap _Row_img = new Bitmap(img);
                    g.DrawImage(_Row_img, new Rectangle(-radius, -radius, 2 * radius, 2 * radius), new Rectangle(width - radius, height - radius, 2 * radius, 2 * radius), GraphicsUnit.Pixel);

                    g.DrawEllipse(new Pen(Color.Red, 15), gOval);

                }

                return srcImage;


            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// Keeps the picture's size and draws it at (0, 0) through a clip shaped as the circle at
        /// center with the given radius, then draws a red 15-pixel ring on that circle; pixels
        /// outside stay transparent. A center of (100, 100) with radius 50 keeps only the circle
        /// inside the square from (50, 50) to (150, 150). The return inside the using block still
        /// disposes the Graphics.
        /// </summary>
        public static Image ClipToCircle(Image srcImage, PointF center, float radius, Color backGround)
        {
            if (srcImage == null)
            {
                return null;
            }
            try
            {
                Image dstImage = new Bitmap(srcImage.Width, srcImage.Height);


                // Get a graphics object from the image
                using (Graphics g = Graphics.FromImage(dstImage))
                {
                    // Create a path that consists of a single ellipse
                    RectangleF r = new RectangleF(center.X - radius,
                                                  center.Y - radius,
                                                  radius * 2,
                                                  radius * 2);
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                    path.AddEllipse(r);

                    g.SetClip(path);
                    g.DrawImage(srcImage, 0, 0);
                    g.DrawEllipse(new Pen(Color.Red, 15), r);
                    return dstImage;


                }

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;

        }

        /// <summary>
        /// Clips the picture to a polygon whose points come from StarPoints_TRIAL_POLY on
        /// Form1.mainobj for the given side count inside the full image rectangle, and draws no
        /// outline. With no try block, exceptions reach the caller; Change_Image_Shape and
        /// GET_MyPictureBox_Image both catch them. The input is not disposed.
        /// </summary>
        public static Image Draw_Polygon_Image(Image srcImage, int sides)
        {
            if (srcImage == null)
            {
                return null;
            }
            Image dstImage = new Bitmap(srcImage.Width, srcImage.Height);
            Graphics g = Graphics.FromImage(dstImage);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            Rectangle r1 = new Rectangle(0, 0, dstImage.Width, dstImage.Height);

            PointF[] points = null;
            points = Form1.mainobj.StarPoints_TRIAL_POLY(sides, r1);

            System.Drawing.Drawing2D.GraphicsPath path
                      = new System.Drawing.Drawing2D.GraphicsPath();
            path.AddPolygon(points);
            g.SetClip(path);
            g.DrawImage(srcImage, 0, 0);


            return dstImage;
        }
        /// <summary>
        /// The clip covers the whole bitmap, so the picture is copied unchanged; the 15-pixel red
        /// rectangle is centred on the image edge, so roughly half its width falls outside and a
        /// border about 7 pixels wide shows. Returns null for null input or after logging a
        /// failure.
        /// </summary>
        public static Image Clip_to_rectangle(Image srcImage)
        {
            try
            {
                if (srcImage == null)
                {
                    return null;
                }
                Image dstImage = new Bitmap(srcImage.Width, srcImage.Height);
                Graphics g = Graphics.FromImage(dstImage);
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                Rectangle r1 = new Rectangle(0, 0, dstImage.Width, dstImage.Height);
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                path.AddRectangle(r1);
                g.SetClip(path);
                g.DrawImage(srcImage, 0, 0);
                g.DrawRectangle(new Pen(Color.Red, 15), r1);
                return dstImage;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }


        /// <summary>
        /// Clips to the ellipse inscribed in the full image bounds, a circle only for square
        /// images; the corners stay transparent and no ring is drawn. The input is not disposed.
        /// </summary>
        public static Image ClipToCircle_2(Image srcImage, PointF center, float radius, Color backGround)
        {
            if (srcImage == null)
            {
                return null;
            }
            try
            {
                Image dstImage = new Bitmap(srcImage.Width, srcImage.Height);
                Graphics g = Graphics.FromImage(dstImage);

                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                Rectangle r1 = new Rectangle(0, 0, dstImage.Width, dstImage.Height);
                System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

                path.AddEllipse(r1);
                g.SetClip(path);
                g.DrawImage(srcImage, 0, 0);

                return dstImage;

            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            return null;
        }
        /// <summary>
        /// Maps a one-letter shape code to a clip: "S" rectangle with red border, "E" inscribed
        /// ellipse, and "D", "P", "H", "O", "T" polygons with 4, 5, 6, 8 and 10 sides; any other
        /// code returns the input unchanged. Image must be a Bitmap, since the cast runs before the
        /// try block. On failure the last image reached is returned, and the input is not disposed
        /// here.
        /// </summary>
        public static Bitmap Change_Image_Shape(System.Drawing.Image Image, string image_shape_is)
        {
            Bitmap IMAGE_t_r = (Bitmap)Image;
            try
            {
                if (image_shape_is == "S")
                {
                    Image rect = Clip_to_rectangle(IMAGE_t_r);
                    IMAGE_t_r = (Bitmap)rect;
                }
                else if (image_shape_is == "E")
                {
                    Image C = ClipToCircle_2(IMAGE_t_r, new PointF(IMAGE_t_r.Width / 2, IMAGE_t_r.Height / 2), IMAGE_t_r.Width / 2, Color.White);
                    IMAGE_t_r = (Bitmap)C;
                }
                else if (image_shape_is == "D" || image_shape_is == "P" || image_shape_is == "H" || image_shape_is == "O" || image_shape_is == "T")
                {
                    // 4 is the starting value; the branches below set the count per code, "D"
                    // assigning 4 again.
                    int sides = 4;
                    if (image_shape_is == "D")
                    {
                        sides = 4;
                    }
                    else if (image_shape_is == "P")
                    {
                        sides = 5;
                    }
                    else if (image_shape_is == "H")
                    {
                        sides = 6;
                    }
                    else if (image_shape_is == "O")
                    {
                        sides = 8;
                    }
                    else if (image_shape_is == "T")
                    {
                        sides = 10;
                    }
                    Image C = Draw_Polygon_Image(IMAGE_t_r, sides);
                    IMAGE_t_r = (Bitmap)C;
                }
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return IMAGE_t_r;
        }
        /// <summary>
        /// Each effect runs only when its parameter lies in an accepted range, so a caller turns a
        /// step off by passing a value outside it, such as a Hue of 200 or a Rotate of -1. Steps
        /// run in a fixed order: resize, invert, gray, hue, sepia, flips, rotation, brightness,
        /// contrast, opacity, red, green, blue, shape, each replacing IMAGE with its result. A null
        /// Image returns the placeholder Properties.Resources.add; a failure in the outer try is
        /// logged and null is returned.
        /// </summary>
        public static Bitmap GET_MyPictureBox_Image(System.Drawing.Image Image, bool GrayScale, bool Sepia, bool FIV, bool FIH,
            float Hue, int Rotate, float Brightness, float Contrast, float Transprncy, float rgbR, float rgbG, float rgbB, int width_x, int height_y, bool invert_clr,
            bool change_img_size = true, string image_shape_is = "S", bool rotate_now = false, bool use_transperncy = true, bool
            dispose_passed_image = false)
        {

            if (Image == null)
            {
                return Properties.Resources.add;
            }
            // The chain works on a clone so that the steps which dispose their input never touch
            // the caller's image. Without resizing, the clone itself goes down the chain.
            Bitmap IMAGE = (Bitmap)Image.Clone();
            try
            {

                if (change_img_size)
                {
                    // SET_IMAGE_DIMENSION disposes the clone it receives and returns the resized
                    // copy, or null when it fails.
                    IMAGE = SET_IMAGE_DIMENSION(IMAGE, dispose_passed_image);
                }
                try
                {
                    // A failed resize leaves IMAGE null, so the placeholder resource takes its
                    // place and the later steps still have a bitmap.
                    if (IMAGE == null)
                    {
                        IMAGE = Properties.Resources.add;
                    }
                }
                catch (Exception ex)
                {
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
                if (invert_clr == true)
                {
                    IMAGE = (Bitmap)ApplyInvert(IMAGE);
                }
                if (GrayScale)
                    IMAGE = (Bitmap)Gray_scale_f(IMAGE);

                // Any hue in -180..180 runs this step, including 0, so the picture then passes
                // through Apply_Color_Matrix with a saturation factor of 1.0.
                if ((Hue >= -180) && (Hue <= 180))
                {
                    IMAGE = (Bitmap)UpdateImage(IMAGE, Hue, 100);
                }


                // Sepia draws over IMAGE in place and returns the same object.
                if (Sepia)
                    IMAGE = Image_Processor.Sepia(IMAGE);


                // Rotate180FlipX is the same transform as a vertical flip (RotateNoneFlipY); both
                // flips change IMAGE in place.
                if (FIV) IMAGE.RotateFlip(RotateFlipType.Rotate180FlipX);
                if (FIH) IMAGE.RotateFlip(RotateFlipType.RotateNoneFlipX);
                // Rotate is accepted in 0..360 but applied only when rotate_now is true; the
                // rotation works on a clone, disposed once the rotated image is returned.
                if ((Rotate >= 0) && (Rotate <= 360))
                {
                    if (rotate_now == true)
                    {
                        Image _img = (Image)IMAGE.Clone();
                        IMAGE = RotateImage.Utilities.RotateImage(_img, Rotate);
                        _img.Dispose();
                        _img = null;
                    }
                }

                // A clone is passed because AdjustBrightness_Contrast disposes its input;
                // Brightness counts 8-bit levels, so 50 lifts every channel by 50.
                if ((Brightness >= -100) && (Brightness <= 100))
                {
                    IMAGE = AdjustBrightness_Contrast((Bitmap)IMAGE.Clone(), Brightness, Contrast);
                }

                // Contrast 1 gives a gain of 1.0 and leaves the image as is; 0 and negative values
                // flatten it toward mid-gray, and 2 up to 10 steepen it.
                if ((Contrast >= -10) && (Contrast <= 10))
                {
                    IMAGE = SetContrast((Bitmap)IMAGE.Clone(), Contrast);
                }

                if (use_transperncy)
                {
                    // Transprncy is a percentage: 100 keeps alpha, 0 makes the picture fully
                    // transparent.
                    if ((Transprncy >= 0) && (Transprncy <= 100))
                    {

                        IMAGE = (Bitmap)SetImgOpacity(IMAGE, Transprncy);
                    }
                }
                // Each channel step needs a value above 0, so 0 turns it off; each adds that many
                // levels to one channel only.
                if ((rgbR > 0) && (rgbR <= 255))
                {
                    IMAGE = AdjustrgbR(IMAGE, rgbR);
                }
                if ((rgbG > 0) && (rgbG <= 255))
                {
                    IMAGE = AdjustrgbG(IMAGE, rgbG);
                }

                if ((rgbB > 0) && (rgbB <= 255))
                {
                    IMAGE = AdjustrgbB(IMAGE, rgbB);
                }

                // Only ellipse and polygon codes change the image here; the default "S" adds no
                // border, whereas Change_Image_Shape frames it with a red rectangle.
                if (image_shape_is == "E")
                {
                    Image C = ClipToCircle_2(IMAGE, new PointF(IMAGE.Width / 2, IMAGE.Height / 2), IMAGE.Width / 2, Color.White);
                    IMAGE = (Bitmap)C;
                }
                else if (image_shape_is == "D" || image_shape_is == "P" || image_shape_is == "H" || image_shape_is == "O" || image_shape_is == "T")
                {
                    int sides = 4;
                    if (image_shape_is == "D")
                    {
                        sides = 4;
                    }
                    else if (image_shape_is == "P")
                    {
                        sides = 5;
                    }
                    else if (image_shape_is == "H")
                    {
                        sides = 6;
                    }
                    else if (image_shape_is == "O")
                    {
                        sides = 8;
                    }
                    else if (image_shape_is == "T")
                    {
                        sides = 10;
                    }
                    Image C = Draw_Polygon_Image(IMAGE, sides);
                    IMAGE = (Bitmap)C;
                }
                // With dispose_passed_image set, the caller's original Image is disposed too, so
                // the caller must not use it after this call.
                if (dispose_passed_image)
                {
                    Image.Dispose();
                    Image = null;
                }
                GC.Collect();

                return IMAGE;
            }
            catch (Exception ex)
            {
                // Unlike a null input, which returns the placeholder, a failure here returns null.
                Form1.mainobj.Message_Box_Log(ex.Message);
            }
            return null;
        }

    }
}
