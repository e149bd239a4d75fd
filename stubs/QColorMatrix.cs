// Small replacement for Img.QColorMatrix (outside colour-matrix helper, no package).
// Hue rotation and saturation as a 5x5 GDI+ colour matrix; RotateHue(0) with SetSaturation2(1) gives the identity.
using System;
using System.Drawing.Imaging;

namespace Img
{
    /// <summary>5x5 colour matrix (row-vector form, as GDI+ uses it) built up by hue and saturation steps.</summary>
    public class QColorMatrix
    {
        float[,] m = { { 1, 0, 0, 0, 0 }, { 0, 1, 0, 0, 0 }, { 0, 0, 1, 0, 0 }, { 0, 0, 0, 1, 0 }, { 0, 0, 0, 0, 1 } };

        // Luminance weights: Rec.709 for the hue rotation (keeps luminance), 0.3086/0.6094/0.0820 for saturation.
        const float HR = 0.213f, HG = 0.715f, HB = 0.072f;
        const float SR = 0.3086f, SG = 0.6094f, SB = 0.0820f;

        /// <summary>m = m × a: the new step applies after the earlier ones.</summary>
        void Append(float[,] a)
        {
            var r = new float[5, 5];
            for (int i = 0; i < 5; i++)
                for (int j = 0; j < 5; j++)
                    for (int k = 0; k < 5; k++)
                        r[i, j] += m[i, k] * a[k, j];
            m = r;
        }

        /// <summary>Rotates the hue by deg degrees about the grey axis.</summary>
        public void RotateHue(float deg)
        {
            double t = deg * Math.PI / 180;
            float c = (float)Math.Cos(t), s = (float)Math.Sin(t);
            Append(new float[,]
            {
                { HR + c * (1 - HR) - s * HR, HR - c * HR + s * 0.143f, HR - c * HR - s * (1 - HR), 0, 0 },
                { HG - c * HG - s * HG, HG + c * (1 - HG) + s * 0.140f, HG - c * HG + s * HG, 0, 0 },
                { HB - c * HB + s * (1 - HB), HB - c * HB - s * 0.283f, HB + c * (1 - HB) + s * HB, 0, 0 },
                { 0, 0, 0, 1, 0 },
                { 0, 0, 0, 0, 1 }
            });
        }

        /// <summary>Saturation factor: 0 gives grey, 1 leaves the colours, above 1 strengthens them.</summary>
        public void SetSaturation2(float sat)
        {
            float r = (1 - sat) * SR, g = (1 - sat) * SG, b = (1 - sat) * SB;
            Append(new float[,]
            {
                { r + sat, r, r, 0, 0 },
                { g, g + sat, g, 0, 0 },
                { b, b, b + sat, 0, 0 },
                { 0, 0, 0, 1, 0 },
                { 0, 0, 0, 0, 1 }
            });
        }

        public ColorMatrix ToColorMatrix()
        {
            var rows = new float[5][];
            for (int i = 0; i < 5; i++)
            {
                rows[i] = new float[5];
                for (int j = 0; j < 5; j++) rows[i][j] = m[i, j];
            }
            return new ColorMatrix(rows);
        }
    }
}
