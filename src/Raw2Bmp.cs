/*
 * Turns 8-bit grayscale pixels, stored row after row with no padding and the top row first, into
 * an indexed Bitmap. It saves an empty 8bpp bitmap as BMP into a memory stream to get a valid
 * header and palette. It then overwrites the palette with a gray ramp and writes the pixel rows
 * bottom-up, each padded to 4 bytes, at the data offset that ReadData reads from the header. The
 * stream is then loaded as a new Bitmap.
 */
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;

namespace ScanHelper
{
    class Raw2Bmp
    {
        /// <summary>
        /// 创建灰度位图
        /// </summary>
        /// <param name="originalImageData">原始图像数据无扫描边界对齐</param>
        /// <param name="originalWidth">原始图像宽</param>
        /// <param name="originalHeight">原始图像高</param>
        /// <returns>灰度位图</returns>
        static public Bitmap CreateBitmap(byte[] originalImageData, int originalWidth, int originalHeight)
        {
            Bitmap bitmap = new Bitmap(originalWidth, originalHeight, PixelFormat.Format8bppIndexed);
            MemoryStream ms = new MemoryStream();//创建内存流用于获取样本灰度位图
            bitmap.Save(ms, ImageFormat.Bmp);
            ms.Flush();

            //获取灰度四字节对齐参数
            int lineMargin = (originalWidth * 8 + 31) / 32 * 4 - originalWidth;//空出来的四字节对齐空间
            int sizeImage = (originalWidth * 8 + 31) / 32 * 4 * originalHeight;//图像实际数据大小

            //修改样本灰度位图灰度值
            int indexColorStart = ReadData(ms, 10, 4);//1028
            int indexColorEnd = 54;//54
            int count = 0;

            // Entry n gets blue = green = red = n, so pixel value n shows as gray level n.
            for (int iTemp = indexColorEnd; iTemp < indexColorStart; iTemp += 4)
            {
                byte[] colorTemp = new byte[4];
                colorTemp[0] = (byte)count;
                colorTemp[1] = (byte)count;
                colorTemp[2] = (byte)count;
                colorTemp[3] = 0;
                count++;
                ms.Position = iTemp;
                ms.Write(colorTemp, 0, 4);
            }
            //读取原始数据按照样本灰度位图格式转换
            byte[] tempBmpDataBuf = new byte[sizeImage];
            int tempWidth = originalWidth + lineMargin;
            // BMP stores the bottom row first, so source row r goes to destination row
            // originalHeight-1-r. For height 3, source row 2 lands in row 0. The padding bytes
            // stay zero.
            for (int height = originalHeight - 1, height2 = 0; height >= 0; height--)
            {
                height2 = originalHeight - height - 1;
                for (int j = 0; j < originalWidth; j++)
                {
                    tempBmpDataBuf[height2 * tempWidth + j] = originalImageData[height * originalWidth + j];
                }
            }
            //写入数据并创建灰度位图
            ms.Position = indexColorStart;
            ms.Write(tempBmpDataBuf, 0, sizeImage);
            ms.Flush();

            bitmap.Dispose();
            // The stream is not disposed, because the returned bitmap is built from it.
            bitmap = new Bitmap(ms);
            return bitmap;
        }

        /// <summary>
        /// 获取特定字段值
        /// </summary>
        /// <param name="curStream">流文件</param>
        /// <param name="startPosition">起始位置</param>
        /// <param name="length">长度</param>
        /// <returns>从流数据中截取特定的int值</returns>
        static public int ReadData(MemoryStream curStream, int startPosition, int length)
        {
            int value = -1;
            byte[] datatemp = new byte[length];
            curStream.Position = startPosition;
            // The number of bytes read is not checked. BitConverter.ToInt32 needs length to be at
            // least 4 and decodes in the machine's byte order.
            curStream.Read(datatemp, 0, length);
            value = System.BitConverter.ToInt32(datatemp, 0);
            return value;
        }
    }
}
