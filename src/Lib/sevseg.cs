/*
 * Четырёхразрядный индикатор табло (−999…9999): та же картинка, что у sevseg5, без старшего
 * разряда. sevseg5 рисует пять разрядов на 253×60, отсюда отрезаются левые 50 точек (203×60).
 */
using System.Drawing;

namespace Konfigurator.Lib
{
    class sevseg : sevseg5
    {
        public new void CreateGraphics_int(int intvalue, byte dot_position)
        {
            // Вне диапазона индикатора выводится 0, как в sevseg5; минусу нужен свободный разряд
            if (intvalue > 9999 || intvalue < -999 || (intvalue < 0 && dot_position >= 4))
                intvalue = 0;
            base.CreateGraphics_int(intvalue, dot_position);
            Bitmap bmp5 = myBMP;
            myBMP = bmp5.Clone(new Rectangle(50, 0, bmp5.Width - 50, bmp5.Height), bmp5.PixelFormat);
            bmp5.Dispose();
        }
    }
}
