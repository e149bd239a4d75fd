/*
 * Helpers that rotate, thumbnail and resize pictures, all static on a class that cannot be
 * instantiated. Both rotate methods draw the source into a new bitmap and then dispose the source,
 * so callers must switch to the returned bitmap. ResizeImage leaves its source alone. The helpers
 * read shared state from Form1.mainobj: the focused control's bounds for in-place rotation, the
 * start-page option that picks the placeholder icon for thumbnails, and its logging method. Caught
 * exceptions are reported there before a null or fallback image is returned.
 */
using System;
using System.Drawing;
using Project_ID_Card_Part1;
using System.IO;

namespace RotateImage
{
    public sealed class Utilities
    {
        /// <summary>
        /// The private constructor keeps the class static-only, so every member is reached through
        /// the type.
        /// </summary>
        private Utilities()
        {
        }

        /// <summary>
        /// Rotates the picture about the centre of the focused control's bounds and keeps the
        /// canvas at the source's size, so corners that turn outside it are cut off. The source is
        /// drawn into those bounds, not at its own size, so the image must be laid out in the same
        /// coordinates as the control. Returns null, without disposing the source, when no control
        /// has focus or when drawing throws.
        /// </summary>
        public static Bitmap  RotateImage_not_resize(Image image, float angle)
        {
            Bitmap img;
            Rectangle rec;
            Graphics g;
            Bitmap imgg;
            try
            {
                if (Form1.mainobj.focusControl != null)
                {
                    img = new Bitmap(image.Width, image.Height);
                    rec = Form1.mainobj.focusControl.Bounds;
                    using (g = Graphics.FromImage(img))
                    {
                        // Moving the origin to the bounds' centre, rotating, and then moving back
                        // makes the rotation pivot on that centre. For bounds at (10,20) sized
                        // 100×40 the pivot is (60,40); odd sizes are halved with integer division.
                        g.TranslateTransform(rec.Location.X + rec.Width / 2, rec.Location.Y + rec.Height / 2);
                        g.RotateTransform(angle);
                        g.TranslateTransform(-(rec.Location.X + rec.Width / 2), -(rec.Location.Y + rec.Height / 2));
                        g.DrawImage(image, rec);
                        g.ResetTransform();
                        g.Dispose();
                    }
                    // The source is disposed only after it has been drawn; any reference the
                    // caller still holds to it is unusable from here on.
                    image.Dispose();
                    image = null;
                    return img;
                }
                imgg = null;
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                imgg = null;
            }
            
            return imgg;
        }


        /// <summary>
        /// Returns a rotated bitmap.
        /// Notice that the original image is distorted, so you probably want it to be disposed.
        /// </summary>
        /// <param name="image">Bitmap.</param>
        /// <param name="angle">Rotate angle-</param>
        /// <returns></returns>
        public static Bitmap RotateImage(Image image, float angle)
        {
            // Unlike the in-place variant, this method grows the canvas to the rotated image's
            // bounding box, so nothing is clipped. A null source is rejected with an exception
            // instead of being logged.
            if (image == null)
                throw new ArgumentNullException("image");

            double w_2; 
            double h_2;
            int newWidth;
            int newHeight;
            Bitmap rotatedImage;
            double radangles, h1_2, h2_2;
            Graphics g;
            System.Drawing.Point[] points;
            double width = (double)image.Width;
            double height = (double)image.Height;
            //获取选装角度的弧度
            double angles = angle * Math.PI / 180;
            double angles2 = angles;
            // Negative angles are raised by whole turns so that the quadrant tests below see a
            // value of 0 or more; -30° becomes 330°.
            while (angles2 < 0)
                angles2 += 2 * Math.PI;
            // Both branches give the same box: |sin|·height + |cos|·width wide and |sin|·width +
            // |cos|·height tall. They differ only in which of the four parts carries which name,
            // so the corner points below can use them per quadrant.
            if (angles2 >= 0 && angles2 < Math.PI / 2 || angles2 >= Math.PI && angles2 < 3 * Math.PI / 2)
            {
                //处理0-90度和180-270度覆盖的高度问题
                h1_2 = Math.Abs(Math.Cos(angles2)) * width;
                w_2 = Math.Abs(Math.Sin(angles2)) * width;
                h2_2 = Math.Abs(Math.Cos(angles2)) * height;

                radangles = Math.Abs(Math.Sin(angles2)) * height;
            }
            else
            {
                //处理90-180度和270-360度覆盖的高度问题
                
                
                h1_2 = Math.Abs(Math.Sin(angles2)) * height;
                w_2 = Math.Abs(Math.Cos(angles2)) * height;
                h2_2 = Math.Abs(Math.Sin(angles2)) * width;

                radangles = Math.Abs(Math.Cos(angles2)) * width;
            }// end if

             // Worked case: a 100×50 image at 30° has sin 0.5 and cos about 0.866, so h1_2 is
             // 86.6, w_2 is 50, h2_2 is 43.3 and radangles is 25. The new bitmap is
             // ceil(111.6)=112 by ceil(93.3)=94, and the ceiling keeps fractional edges inside the
             // canvas.
             newWidth = (int)Math.Ceiling(radangles + h1_2);
             newHeight = (int)Math.Ceiling(w_2 + h2_2);

            rotatedImage = new Bitmap(newWidth, newHeight);
            using (g = Graphics.FromImage(rotatedImage))
            {
                // DrawImage with three points maps the source's upper-left, upper-right and
                // lower-left corners to them and infers the fourth, drawing a rotated
                // parallelogram. In the 30° case the points are (25,0), (112,50) and (0,43), each
                // touching one edge of the box.
                if (angles2 >= 0 && angles2 < Math.PI / 2)
                { 
                    //0-90
                    points = new System.Drawing.Point[] { new System.Drawing.Point((int)radangles, 0), 
                                                      new System.Drawing.Point(newWidth, (int)w_2),
                                                      new System.Drawing.Point(0, (int)h2_2),
                
                    }; // end of points
                } // end if
                else if(angles2 >= Math.PI / 2 && angles2 < Math.PI)
                {
                    //90-180
                    points = new System.Drawing.Point[] { new System.Drawing.Point(newWidth, (int)w_2),
                                                      new System.Drawing.Point((int)h1_2, newHeight),
                                                      new System.Drawing.Point((int)radangles, 0),
                
                    }; // end of points
                } // end if
                else if(angles2 >= Math.PI&& angles2 < 3 * Math.PI / 2)
                {
                    //180-270
                    points = new System.Drawing.Point[] { new System.Drawing.Point((int)h1_2, newHeight), 
                                                      new System.Drawing.Point(0, (int)h2_2),
                                                      new System.Drawing.Point(newWidth, (int)w_2),
                
                    }; // end of points
                } // end if
                else
                {
                    //270-360     
                    points = new System.Drawing.Point[] { new System.Drawing.Point(0, (int)h2_2), 
                                                      new System.Drawing.Point((int)radangles, 0),
                                                      new System.Drawing.Point((int)h1_2, newHeight),
                
                    }; // end of points
                } // end if

                g.DrawImage(image, points);
                g.Dispose();
            } // end of usings
            // The source is disposed here rather than by the caller, so any reference still held
            // to it can no longer be drawn.
            image.Dispose();
            image = null;
             
            return rotatedImage;
        } // end of RotateImage



        /// <summary>
        /// Returns a thumbnail for a picture path, a placeholder icon, or null. The placeholder is
        /// the add icon when the start-page option is Normal or Wizard and the picture icon
        /// otherwise. A path whose file does not exist gives null. A failure while loading is
        /// logged, and whatever thumbnail was made by then, usually null, is returned.
        /// </summary>
        public static Image GET_IMG_Thumbnail(string img_path, bool use_def_size, bool use_for_canvas = true)
        {
            Image thumnefiil = null;

            Size size = new Size(40, 40);

            string file_extn = Path.GetExtension(img_path);

            if (file_extn != ".dld")
            {
                try
                {
                    size = new Size(100, 100);
                    if (use_def_size == false)
                    {
                        size = new Size(500, 500);
                    }
                    
                }
                catch (Exception ex)
                {                  
                    Form1.mainobj.Message_Box_Log(ex.Message);
                }
               
            }
            else
            {
                // For canvas use, an lp.dld entry returns the add icon at once, without checking
                // the file or the start-page option.
                if (use_for_canvas)
                {
                    if (img_path.Contains("lp.dld"))
                    {
                        return Project_ID_Card_Part1.Properties.Resources.add;
                    }
                }
               
            }
            // From here the thumbnail size is 40×40, unless use_def_size is false and the picture
            // loads; in that case the size is recomputed from the picture.
            size = new Size(40, 40);
            try
            {
                Image My_pic = null;

                if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Normal
                        || Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                {
                    My_pic = Project_ID_Card_Part1.Properties.Resources.add;
                }
                else
                {
                    My_pic = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                }

                if (File.Exists(img_path))
                {
                    if (img_path.Contains("lp.dld"))
                    {

                        if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Normal
                          || Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                        {
                            My_pic = Project_ID_Card_Part1.Properties.Resources.add;
                        }
                        else
                        {
                            My_pic = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                        }
                    }
                    else
                    {
                        // An image loaded from a stream stays valid only while the stream is open.
                        // The thumbnail is therefore taken, and the full picture disposed, inside
                        // the using block. The thumbnail is a separate image that outlives the
                        // stream, and the file handle is released on return.
                        using (FileStream TmpFileStream = new FileStream(img_path, FileMode.Open, FileAccess.Read))
                        {
                            My_pic = Image.FromStream(TmpFileStream);

                            if (use_def_size == false)
                            {
                                Size tmpsize = new Size(500, 500);
                                // Get_Propertioanl_Size is given a 500×500 box and the picture's
                                // size, and its result replaces the 40×40 default.
                                size = Form1.mainobj.Get_Propertioanl_Size(tmpsize, My_pic.Size);
                            }

                            // GetThumbnailImage stretches to exactly this size, so with the 40×40
                            // default a 200×100 picture is squeezed into a square.
                            thumnefiil = My_pic.GetThumbnailImage(size.Width, size.Height, null, System.IntPtr.Zero);

                            My_pic.Dispose();
                        }
                    }
                    // An existing lp.dld file reaches this point with no thumbnail, which is how
                    // that entry ends up with the option's placeholder icon.
                    if (thumnefiil == null)
                    {
                        if (Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Normal
                              || Form1.mainobj.MyCard_StartPage_Option == StartPage_Option.Wizard)
                        {
                            thumnefiil = Project_ID_Card_Part1.Properties.Resources.add;
                        }
                        else
                        {
                            thumnefiil = Project_ID_Card_Part1.Properties.Resources.picture_ic;
                        }
                    }
                } // end of if file exist
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
            }

            return thumnefiil;
        }  // end of GET_IMG_Thumbnail


        /// <summary>
        /// Stretches the image to exactly width×height with bicubic filtering, ignoring its aspect
        /// ratio, and does not dispose the source. A zero or negative size throws from the Bitmap
        /// constructor before the try, so that error reaches the caller. Failures while drawing are
        /// logged, and a copy of the source at its own size is returned instead.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {

            //create a new image
            Bitmap img = new Bitmap(width, height);
            try
            {
                
                // Copying the source resolution keeps the printed physical size in step with the
                // source's DPI. Mono gives a new bitmap no resolution (0), which it can't copy.
                if (image.HorizontalResolution > 0) img.SetResolution(image.HorizontalResolution, image.VerticalResolution);
                
                using (Graphics gdi = Graphics.FromImage(img))
                {
                    //provide graphics context
                    gdi.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    gdi.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    gdi.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    gdi.DrawImage(image, 0, 0, img.Width, img.Height);
                    gdi.Dispose();
                }
                // A full garbage collection is forced after every resize, a cost paid on each
                // call.
                GC.Collect();
            }
            catch (Exception ex)
            {
                Form1.mainobj.Message_Box_Log(ex.Message);
                return new Bitmap(image);
            }
            return img;
        }
    }
}
