/*
 * Turns images into gray-scale and black-and-white PNG files in folders under the application base
 * directory, and turns a bitmap into a zero-mean, unit-deviation array. TO_GRAY_SCALE_IMAGE
 * returns a path that IMAGE_TWO_VAL_OPERATION can take. That method picks an Otsu threshold, makes
 * the minority colour white, finds the tallest band of rows holding white pixels with
 * two_value_bmp_horizen_projection and, when that band is 16 rows or fewer, enlarges the image so
 * the band is about 16 rows tall. Output folders are created on demand, and files are named by
 * get_seq_time_file_name. The Bitmap overloads change the bitmap passed in.
 */
using System;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Diagnostics;

namespace CNN_LENET.Common
{
    public class Util
    {


        /// <summary>
        /// Number of gray levels (0..255); it sizes the histogram and bounds the threshold search.
        /// </summary>
        public const int GRAY_TOTAL_SIZE = 256;

        public static String get_base_dir()
        {
            return AppDomain.CurrentDomain.BaseDirectory;
        }
        /// <summary>
        /// Digit width that get_seq_time_file_name zero-pads the stage number to.
        /// </summary>
        public const int seq_time_len = 5;
        /// <summary>
        /// Folder names begin with a backslash because they are appended straight onto the base
        /// directory.
        /// </summary>
        public const String shot_dir = @"\shot_res";
        public const String gray_scale_dir = @"\gray_scale_res";
        public const String two_val_ope_dir = @"\two_val_ope_res";
        
        public static void check_dir(String dir)
        {
            if(!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }
        /// <summary>
        /// Builds base directory plus folder name and creates the folder if it is absent, so
        /// callers can save into the returned path at once; the two methods below work the same
        /// way.
        /// </summary>
        public static String get_two_val_ope_dir()
        {
            String dir_dst = Util.get_base_dir() + two_val_ope_dir;
            if (Directory.Exists(dir_dst) == false)
            {
                Directory.CreateDirectory(dir_dst);
            }
            return dir_dst;
        }

        public static String get_gray_scale_dir()
        {
            String dir_dst = Util.get_base_dir() + gray_scale_dir;
            if (Directory.Exists(dir_dst) == false)
            {
                Directory.CreateDirectory(dir_dst);
            }
            return dir_dst;
        }

        public static String get_shot_dir()
        {
            String dir_dst = Util.get_base_dir() + shot_dir;
            if (Directory.Exists(dir_dst) == false)
            {
                Directory.CreateDirectory(dir_dst);
            }
            return dir_dst;
        }

        /// <summary>
        /// Example: v=2 gives "00002_" plus the local time as yyyyMMdd_HHmmss and ".png"; the
        /// number marks the stage (2 gray, 3 binary, 4 binary before scaling, 5 scaled).
        /// </summary>
        public static String get_seq_time_file_name(int v)
        {
            String seq = "" + v;
            if(v.ToString().Length < seq_time_len)
            {
                int row = seq_time_len - v.ToString().Length;
                for(int i=0;i<row;i++)
                {
                    seq = "0" + seq;
                }
            }
            seq = seq + "_" + DateTime.Now.ToLocalTime().ToString("yyyyMMdd_HHmmss") + ".png";
            return seq;
        }


        /// <summary>
        /// Opens the file and disposes that bitmap after the gray-scale copy has been saved.
        /// </summary>
        public static String TO_GRAY_SCALE_IMAGE(String file_name)
        {
            using (Bitmap bitmap = new Bitmap(file_name))
            {
                return TO_GRAY_SCALE_IMAGE(bitmap);
            }
        }

        /// <summary>
        /// Overwrites each pixel of the given bitmap, so the caller's bitmap ends up gray.
        /// </summary>
        public static String TO_GRAY_SCALE_IMAGE(Bitmap bitmap)
        { 

            for (int row = 0; row < bitmap.Height; row++)
            {
                for (int col = 0; col < bitmap.Width; col++)
                {
                    Color col_dst = bitmap.GetPixel(col, row);
                    // Plain channel average, truncated: (R,G,B)=(31,10,20) gives 61/3=20.33 and so
                    // 20; the written colour has full alpha.
                    double d = (col_dst.G + col_dst.B + col_dst.R) / 3.0;
                    int vv = (int)d;
                    bitmap.SetPixel(col, row, Color.FromArgb(vv, vv, vv));
                }
            }

            String file_dst = Util.get_gray_scale_dir() + @"\" + get_seq_time_file_name(2);
            bitmap.Save(file_dst, ImageFormat.Png);

            return file_dst;
        }

        public static String IMAGE_TWO_VAL_OPERATION(String file_name)
        {
            using (Bitmap bmp = new Bitmap(file_name))
            {
                return IMAGE_TWO_VAL_OPERATION(bmp);
            }

        }
        public static String IMAGE_TWO_VAL_OPERATION(Bitmap bmp)
        {
            
            int iWidth = bmp.Width;
            int iHeight = bmp.Height;
            String file_dst = "";

            // Histogram of the green channel, which equals the gray level when the input came from
            // TO_GRAY_SCALE_IMAGE.
            int[] pixelNum = new int[GRAY_TOTAL_SIZE];
            double[] pixelProMy = new double[GRAY_TOTAL_SIZE];

            int pixSum = bmp.Width * bmp.Height;

            for (int i = 0; i < iHeight; i++)
            {
                for (int j = 0; j < iWidth; j++)
                {
                    Color col_dst = bmp.GetPixel(j, i);
                    pixelNum[col_dst.G]++;
                }
            }

            for (int i = 0; i < pixelNum.Length; i++)
            {
                // Divides counts by the pixel total so the 256 probabilities sum to 1.
                pixelProMy[i] = (double)pixelNum[i] / (double)pixSum;
            }

            double w0 = 0;
            double w1 = 0;
            double u0 = 0;
            double u1 = 0;
            double u0_tem = 0;
            double u1_tem = 0;

            int threshold = -1;
            double variance_max = -1;
            // Otsu search: each i splits levels into G<=i and G>i, and the split with the largest
            // between-class variance w0*w1*(u0-u1)^2 is kept; the first i wins on ties.
            for (int i = 0; i < GRAY_TOTAL_SIZE; i++)
            {
                w0 = w1 = u0_tem = u1_tem = u1 = u0 = 0;
                for (int j = 0; j < GRAY_TOTAL_SIZE; j++)
                {
                    if (j <= i)
                    {
                        w0 += pixelProMy[j];
                        u0_tem += j * pixelProMy[j];
                    }
                    else
                    {
                        w1 += pixelProMy[j];
                        u1_tem += j * pixelProMy[j];
                    }
                }
                // An empty class makes 0/0 = NaN; comparisons with NaN are false, so such splits
                // are never chosen. For a single-gray image every split is empty on one side,
                // threshold stays -1 and every pixel turns white.
                u0 = u0_tem / w0;
                u1 = u1_tem / w1;
                double variance_cur = w0 * w1 * Math.Pow((u0 - u1), 2);
                if (variance_cur > variance_max)
                {
                    variance_max = variance_cur;
                    threshold = i;
                }

            }

            // Pixels above the threshold become white, the rest black.
            for (int i = 0; i < iHeight; i++)
            {
                for (int j = 0; j < iWidth; j++)
                {
                    Color col = bmp.GetPixel(j, i);
                    if (col.G > threshold)
                    {
                        bmp.SetPixel(j, i, Color.White);
                    }
                    else
                    {
                        bmp.SetPixel(j, i, Color.Black);
                    }

                }
            }


            // Counts pure white and pure black pixels to learn which colour is the majority.
            int bmp_w = 0;
            int bmp_b = 0;
            for (int i = 0; i < bmp.Width; i++)
            {
                for (int j = 0; j < bmp.Height; j++)
                {
                    Color col = bmp.GetPixel(i, j);
                    if (col.G == 255)
                    {
                        bmp_w++;
                    }
                    else if (col.G == 0)
                    {
                        bmp_b++;
                    }
                }
            }
            // Inverts the image when white is the majority, so the minority colour is white, which
            // is what the projection counts. A single-gray image, all white after thresholding,
            // ends up all black here.
            if(bmp_w > bmp_b)
            {
                for (int i = 0; i < bmp.Width; i++)
                {
                    for (int j = 0; j < bmp.Height; j++)
                    {
                        Color col = bmp.GetPixel(i, j);
                        if (col.G == 255)
                        {
                            bmp.SetPixel(i, j, Color.Black);
                        }
                        else if (col.G == 0)
                        {
                            bmp.SetPixel(i, j, Color.White);
                        }
                    }
                }
            }
            // Keys 0 and 1 receive the start row and end row (exclusive) of the tallest white
            // band.
            Dictionary<int, int> horizen_se_index = new Dictionary<int, int>();
            two_value_bmp_horizen_projection(bmp, horizen_se_index);
            int s_h = horizen_se_index[0];
            int e_h = horizen_se_index[1];

            // A band is at least one row and a blank image gives the full height, so d_h is
            // normally positive.
            int d_h = e_h - s_h;
            double rv = 16;

            if (d_h <= rv)
            {
                file_dst = get_two_val_ope_dir() + @"\" + get_seq_time_file_name(4);
                bmp.Save(file_dst, ImageFormat.Png);
                // Example: a 28x28 image with an 8-row band gives mul_r=2 and a 56x56 result,
                // making the band about 16 rows.
                double mul_r = rv / d_h;
                Bitmap bmp_rs = new Bitmap((int)(bmp.Width * mul_r), (int)(iHeight * mul_r));
                Graphics draw_g = Graphics.FromImage(bmp_rs);
                // Bicubic scaling leaves intermediate grays along the edges of the black-and-white
                // shapes.
                draw_g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                draw_g.DrawImage(bmp, new Rectangle(0, 0, bmp_rs.Width, bmp_rs.Height), 0, 0, bmp.Width, bmp.Height, GraphicsUnit.Pixel);
                draw_g.Dispose();
                String file_dst_rs = get_two_val_ope_dir() + @"\" + get_seq_time_file_name(5);

                bool flag_not_complete = true;
                if (flag_not_complete)
                {
                    // Pixels with green at or above 100 are pushed to white; darker ones keep
                    // their interpolated value.
                    int ave_g = 100;
                    for (int w = 0; w < bmp_rs.Width; w++)
                    {
                        for (int h = 0; h < bmp_rs.Height; h++)
                        {
                            Color col = bmp_rs.GetPixel(w, h);
                            if (col.G >= ave_g)
                            {
                                bmp_rs.SetPixel(w, h, Color.White);
                            }
                        }
                    }
                }


                bmp_rs.Save(file_dst_rs, ImageFormat.Png);
                bmp_rs.Dispose();

                return file_dst_rs;
            }
            else
            {
                // Bands taller than 16 rows are saved as they are, without scaling.
                file_dst = get_two_val_ope_dir() + @"\" + get_seq_time_file_name(3);
                bmp.Save(file_dst, ImageFormat.Png);
                return file_dst;
            }

        }

        /// <summary>
        /// Returns [row, column] values (G - mean) / standard deviation over the green channel;
        /// example: two pixels 0 and 255 give mean 127.5, deviation 127.5, and values -1 and 1.
        /// </summary>
        public static double[,] BITMAP_SUB_AVE(Bitmap bmp)
        {
            double[,] imgDefDouble = new double[bmp.Height, bmp.Width];
            int imgSize = bmp.Width * bmp.Height;
            double imgSum = 0;
            double imgSumSquare = 0;
            for (int i = 0; i < bmp.Height; i++)
            {
                for (int j = 0; j < bmp.Width; j++)
                {
                    Color col = bmp.GetPixel(j, i);
                    int pix = col.G;
                    imgSum += pix;
                    imgSumSquare += pix * pix;
                }
            }
            imgSum /= imgSize;  //Ave
            // Population deviation from E[x^2] - mean^2; imgSum now holds the mean and
            // imgSumSquare the deviation.
            imgSumSquare = Math.Sqrt(imgSumSquare / imgSize - imgSum * imgSum);

            for (int i = 0; i < bmp.Height; i++)
            {
                for (int j = 0; j < bmp.Width; j++)
                {
                    int pix = bmp.GetPixel(j, i).G;
                    // a flat image (deviation 0) stands at 0 everywhere
                    imgDefDouble[i, j] = imgSumSquare == 0 ? 0 : (pix - imgSum) / imgSumSquare;

                }
            }
            return imgDefDouble;
        }

        /// <summary>
        /// Sends the text to the configured trace listeners.
        /// </summary>
        public static void LOG(String vv)
        {
            Trace.WriteLine(vv);
        }


        /// <summary>
        /// Counts pure white pixels per row. se_index records each run of non-empty rows as its
        /// start row and the first empty row after it (the row count for a run reaching the
        /// bottom). Keys 0 and 1 of rt_se_index are overwritten.
        /// </summary>
        public static void two_value_bmp_horizen_projection(Bitmap bmp, Dictionary<int, int> rt_se_index)
        {
            Dictionary<int, int> dict = new Dictionary<int, int>();
            List<int> horizen = new List<int>();

            for (int row = 0; row < bmp.Height; row++)
            {
                int count = 0;
                for (int col = 0; col < bmp.Width; col++)
                {
                    Color col_dst = bmp.GetPixel(col, row);
                    if (col_dst.G == 255)
                    {
                        count++;
                    }
                }
                dict.Add(row, count);
                horizen.Add(row);
            }

            // open_sharp is true while inside a run of rows with white pixels; starts and ends are
            // appended in pairs, so se_index has an even count.
            bool open_sharp = false;
            List<int> se_index = new List<int>();
            for (int i = 0; i < horizen.Count; i++)
            {
                int val = dict[i];
                if (val > 0)
                {
                    if (open_sharp == false)
                    {
                        se_index.Add(i);
                        open_sharp = true;
                    }
                    // A run reaching the last row is closed with the row count, since no empty row
                    // follows it.
                    if (i == (horizen.Count - 1))
                    {
                        se_index.Add(i + 1);
                    }
                }
                else
                {
                    if (open_sharp)
                    {
                        se_index.Add(i);
                        open_sharp = false;
                    }

                }


            }

            // With no run at all (a blank image) the band is the whole image.
            int s = 0;
            int e = bmp.Height;
            // Picks the run (a start and its end) with the most rows, taking the first on ties.
            // For example, [2,5,9,20] gives runs of 3 and 11 rows, so s=9 and e=20.
            if(se_index.Count > 2)
            {
                //select max subarr
                int sel_idx = 0;
                // Every run has at least one row, so the first run always beats 0 and sel_idx ends
                // on an odd index.
                int max_val = 0;
                for (int i = 1; i < se_index.Count; i += 2)
                {
                    int val = se_index[i] - se_index[i - 1];
                    {
                        if (val > max_val)
                        {
                            sel_idx = i;
                            max_val = val;
                        }
                    }
                }
                s = se_index[sel_idx - 1];
                e = se_index[sel_idx];
            }
            else if (se_index.Count == 2)
            {
                s = se_index[0];
                e = se_index[1];
            }
            rt_se_index[0] = s;
            rt_se_index[1] = e;

        }

    }
}
