/*
 * Turns a number into a five-cell seven-segment picture. CreateGraphics scales a double by ten to
 * the dot position and truncates it, while CreateGraphics_int uses the integer unscaled. Both then
 * split the magnitude into Digits, find the lowest cell to blank with Update_Space_Position, fill
 * Value_Buffer with symbol codes and a minus sign, and draw each code's bitmap resource into myBMP
 * through AddImage. Digits, Space_Position, Value_Buffer and G carry state between these steps, so
 * the steps must run in this order, and AddImage works only while G is open.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Konfigurator.Properties;

namespace Konfigurator.Lib {
	class sevseg5 {

		/// <summary>
		/// Fits source into a new width×height bitmap, keeping its aspect ratio. A source that
		/// already fits is centred at its own size. Otherwise the side that overflows more is
		/// fitted and the other side is centred.
		/// </summary>
		private static Bitmap ScaleImage(Bitmap source, int width, int height) {
			Bitmap dest = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(dest)) {
				g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
				float Sx = (float)source.Width;
				float Sy = (float)source.Height;
				float Dx = (float)width;
				float Dy = (float)height;
				if ((Sx <= Dx) && (Sy <= Dy)) {
					// Если исходный размер меньше - не растягиваем, просто располагаем по центру
					int x = (width - source.Width) / 2;
					int y = (height - source.Height) / 2;
					g.DrawImage(source, x, y, source.Width, source.Height);
				}
				else if ((Sx / Sy) > (Dx / Dy)) {
					// Example: a 200×100 source into 100×100 has ratio 2 > 1, so Ry = 50 and it is
					// drawn at y = 25.
					float Ry = (Sy / Sx) * Dx;
					float y = (Dy - Ry) / 2;
					// A centring offset under one pixel is snapped to 0, so the image touches the
					// top or left edge.
					if (y < 1) y = 0;
					g.DrawImage(source, 0, y, Dx, Ry);
				}
				else {
					float Rx = (Sx / Sy) * Dy;
					float x = (Dx - Rx) / 2;
					if (x < 1) x = 0;
					g.DrawImage(source, x, 0, Rx, Dy);
				}
				// Returning inside the using block disposes only the Graphics, so the caller gets
				// dest and owns it.
				return dest;
			}
		}

		/// <summary>
		/// Codes 0–9 equal the digit values, which is why Digits_Table maps each digit to itself.
		/// Code 10, and any code AddImage does not list, draws the space image.
		/// </summary>
		private const byte SYM_0 = 0;
		private const byte SYM_1 = 1;
		private const byte SYM_2 = 2;
		private const byte SYM_3 = 3;
		private const byte SYM_4 = 4;
		private const byte SYM_5 = 5;
		private const byte SYM_6 = 6;
		private const byte SYM_7 = 7;
		private const byte SYM_8 = 8;
		private const byte SYM_9 = 9;
		private const byte SYM_SPACE = 10;
		private const byte SYM_DOT = 11;
		private const byte SYM_UPER = 12;
		private const byte SYM_UNDER = 13;
		private const byte SYM_MINUS = 14;
		private const byte SYM_MINUS1 = 15;

		/// <summary>
		/// Both values are 1.0, so calls passing them never take AddImage's colour-matrix pass.
		/// </summary>
		private const float brightness_normal = 1.0f;   // Яркость основных сигментов
		private const float brightness_light = 1.0f;    // Яркость неактивных сигментов

		private SolidBrush RedBrush = new SolidBrush(Color.Red);
		private SolidBrush BlackBrush = new SolidBrush(Color.Black);

		/// <summary>
		/// Replaced by a new bitmap on each CreateGraphics call. Its size comes from Panel_Size_X
		/// and Panel_Size_Y, rounded by Convert.ToInt16 (253×60 by default).
		/// </summary>
		public Bitmap myBMP;
		public byte Indicator_Count = 5;
		public float Panel_Size_X = 253;
		public float Panel_Size_Y = 60;
		public float Panel_Size_XX = 253;
		public float Panel_Size_YY = 60;
		public float Panel_Position_X;
		public float Panel_Position_Y;

		/// <summary>
		/// Opened at the start of each CreateGraphics call and disposed at its end; AddImage draws
		/// through it.
		/// </summary>
		Graphics G;
		Image imageFile;

		/// <summary>
		/// Index 0 is the units digit and index 4 the highest. Value_Buffer uses the same order but
		/// holds symbol codes.
		/// </summary>
		public byte[] Digits = new byte[] { 0, 1, 2, 3, 4 };
		public byte Space_Position = 5;
		public byte[] Value_Buffer = new byte[] { 0, 1, 2, 3, 4 };
		public byte[] Video_Buffer = new byte[] { 0, 1, 2, 3, 4 };
		public byte[] Digits_Table = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };

		public sevseg5() {

		}

		~sevseg5() {
		}

		/// <summary>
		/// Picks the bitmap resource for a symbol code and draws it at its natural size with its
		/// top-left corner at (x, y).
		/// </summary>
		private void AddImage(byte temp, float x, float y, float brightness) {

			switch (temp) {
				case SYM_0:
					imageFile = Resources.sevseg_0;
					break;
				case SYM_1:
					imageFile = Resources.sevseg_1;
					break;
				case SYM_2:
					imageFile = Resources.sevseg_2;
					break;
				case SYM_3:
					imageFile = Resources.sevseg_3;
					break;
				case SYM_4:
					imageFile = Resources.sevseg_4;
					break;
				case SYM_5:
					imageFile = Resources.sevseg_5;
					break;
				case SYM_6:
					imageFile = Resources.sevseg_6;
					break;
				case SYM_7:
					imageFile = Resources.sevseg_7;
					break;
				case SYM_8:
					imageFile = Resources.sevseg_8;
					break;
				case SYM_9:
					imageFile = Resources.sevseg_9;
					break;
				case SYM_DOT:
					imageFile = Resources.sevseg_dot;
					break;
				case SYM_UPER:
					imageFile = Resources.sevseg_uper;
					break;
				case SYM_UNDER:
					imageFile = Resources.sevseg_under;
					break;
				case SYM_MINUS:
					imageFile = Resources.sevseg_minus;
					break;
				case SYM_MINUS1:
					imageFile = Resources.sevseg_minus1;
					break;
				default:
					imageFile = Resources.sevseg_space;
					break;

			}
			G.DrawImage(imageFile, new PointF(x, y));
			// For any other brightness the same image is drawn again over the first, through a
			// colour matrix that multiplies red, green, blue and alpha by brightness.
			if (brightness != 1) {
				System.Drawing.Imaging.ImageAttributes attr = new System.Drawing.Imaging.ImageAttributes();
				float[][] ptsArray ={ 
				   new float[] {brightness, 0, 0, 0, 0},
				   new float[] {0, brightness, 0, 0, 0},
				   new float[] {0, 0, brightness, 0, 0},
				   new float[] {0, 0, 0, brightness, 0},
				   new float[] {0, 0, 0, 0, brightness}
				};
				System.Drawing.Imaging.ColorMatrix imgMatrix = new System.Drawing.Imaging.ColorMatrix(ptsArray);
				attr.SetColorMatrix(imgMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

				G.DrawImage(imageFile,
					new Rectangle((int)x, (int)y, imageFile.Width, imageFile.Height),
					0, 0, imageFile.Width, imageFile.Height, GraphicsUnit.Pixel, attr);

			}
			imageFile.Dispose();
		}

		/// <summary>
		/// Example: 12.34 with dot_position 2 becomes 1234, so Digits is [4,3,2,1,0] and
		/// Space_Position is 4. Value_Buffer then shows 1234 with a blank in the leftmost cell.
		/// </summary>
		public void CreateGraphics(double value, byte dot_position) {
			myBMP = new Bitmap(Convert.ToInt16(Panel_Size_X), Convert.ToInt16(Panel_Size_Y));
			G = Graphics.FromImage(myBMP);
			G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default; //Сглаживание графики

			// Подготавливаем буфер значения
			int Value = double2int(value, dot_position, false);
			// Digits must be filled before Update_Space_Position reads it, and both results must
			// exist before Update_Value_Buffer runs.
			Convert_to_BCD(Value);                                 // Разбиваем параметр на [числа для индикаторов]
			Space_Position = Update_Space_Position(Digits, dot_position);    // Обновляем позицию пробела (для отображения минуса)
			Update_Value_Buffer(Value);                           // Формируем буфер отрисовки

			// Рисуем числа
			AddImage(Value_Buffer[4], 8, 0, ((dot_position <= 4) ? brightness_normal : brightness_normal));
			// Cells run from index 4 at x 8 to index 0 at x 200. Both arms of each ternary give
			// brightness_normal.
			AddImage(Value_Buffer[3], 58, 0, ((dot_position <= 3) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[2], 108, 0, ((dot_position <= 2) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[1], 158, 0, ((dot_position <= 1) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[0], 200, 0, ((dot_position <= 0) ? brightness_normal : brightness_normal));

			// Рисуем точку
			switch (dot_position) {
				// The dot is drawn in the cell of digit index dot_position − 1. For 12.34 that is
				// x 158, over the 3. A dot_position of 0 or above 4 draws no dot.
				case 4:
					AddImage(SYM_DOT, 58, 0, ((dot_position <= 3) ? brightness_normal : brightness_normal));
					break;
				case 3:
					AddImage(SYM_DOT, 108, 0, ((dot_position <= 2) ? brightness_normal : brightness_normal));
					break;
				case 2:
					AddImage(SYM_DOT, 158, 0, ((dot_position <= 1) ? brightness_normal : brightness_normal));
					break;
				case 1:
					AddImage(SYM_DOT, 200, 0, ((dot_position <= 0) ? brightness_normal : brightness_normal));
					break;

			}
			// Only the Graphics is released; myBMP keeps the finished image.
			G.Dispose();
		}

		/// <summary>
		/// Same rendering, but the integer is not scaled. As in double2int, values beyond ±19999
		/// are shown as 0, which keeps the top digit inside Digits_Table.
		/// </summary>
		public void CreateGraphics_int(int intvalue, byte dot_position) {
			myBMP = new Bitmap(Convert.ToInt16(Panel_Size_X), Convert.ToInt16(Panel_Size_Y));
			G = Graphics.FromImage(myBMP);
			G.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default; //Сглаживание графики

			// Подготавливаем буфер значения
			if (intvalue > 19999 || intvalue < -19999)
				intvalue = 0;
			Convert_to_BCD(intvalue);                                 // Разбиваем параметр на [числа для индикаторов]
			Space_Position = Update_Space_Position(Digits, dot_position);    // Обновляем позицию пробела (для отображения минуса)
			Update_Value_Buffer(intvalue);                           // Формируем буфер отрисовки

			// Рисуем числа
			AddImage(Value_Buffer[4], 8, 0, ((dot_position <= 4) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[3], 58, 0, ((dot_position <= 3) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[2], 108, 0, ((dot_position <= 2) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[1], 158, 0, ((dot_position <= 1) ? brightness_normal : brightness_normal));
			AddImage(Value_Buffer[0], 200, 0, ((dot_position <= 0) ? brightness_normal : brightness_normal));

			// Рисуем точку
			switch (dot_position) {
				case 4:
					AddImage(SYM_DOT, 58, 0, ((dot_position <= 3) ? brightness_normal : brightness_normal));
					break;
				case 3:
					AddImage(SYM_DOT, 108, 0, ((dot_position <= 2) ? brightness_normal : brightness_normal));
					break;
				case 2:
					AddImage(SYM_DOT, 158, 0, ((dot_position <= 1) ? brightness_normal : brightness_normal));
					break;
				case 1:
					AddImage(SYM_DOT, 200, 0, ((dot_position <= 0) ? brightness_normal : brightness_normal));
					break;

			}
			G.Dispose();
		}

		/// <summary>
		/// For a non-integral value, returns the truncated integer part plus one, e.g. 2.3 gives 3.
		/// </summary>
		private double ceil(double value) {
			if ((int)value != value) {
				value = ((int)value + 1);
			}
			return value;
		}

		/// <summary>
		/// Scales the magnitude by 10^dot_position and truncates toward zero, then puts the sign
		/// back. Example: −1.239 with dot 2 gives 123.9, which becomes 123 and then −123.
		/// </summary>
		private int double2int(double dresult, byte dot_position, bool round) {
			int result;
			double _temp = 0;
			if (dresult < 0)
				_temp = -dresult;
			else
				_temp = dresult;

			_temp *= Math.Pow(10, dot_position);
			if (_temp < int.MaxValue)
				_temp = (double)((decimal)_temp);
			result = (int)_temp;
			if (dresult < 0)
				result = -result;
			// Values beyond ±19999 are shown as 0, which also keeps the top digit at 0 or 1.
			if (result > 19999)
				result = 0;
			if (result < -19999)
				result = 0;
			return result;
		}

		/// <summary>
		/// Works on the magnitude; the sign is handled by Update_Value_Buffer. Example: 12345 gives
		/// Digits [5,4,3,2,1].
		/// </summary>
		private void Convert_to_BCD(int Value) {
			if (Value < 0) Value = -Value;
			Digits[4] = (byte)(Value / 10000); Value %= 10000;
			Digits[3] = (byte)(Value / 1000);  Value %= 1000;
			Digits[2] = (byte)(Value / 100);   Value %= 100;
			Digits[1] = (byte)(Value / 10);    Value %= 10;
			Digits[0] = (byte)(Value);
		}

		/// <summary>
		/// Positions below Space_Position get digit codes and the rest get spaces. A negative value
		/// puts SYM_MINUS in the lowest blank cell, just left of the first shown digit. Example:
		/// −15 with dot 0 gives [5,1,MINUS,SPACE,SPACE].
		/// </summary>
		private void Update_Value_Buffer(int Value) {
			// Формируем буфер отрисовки
			// сначала просто преобразуем в соответствии с кодовой таблицей (или создаём пробелы в старших разрядах)
			for (byte i = 0; i < Space_Position; i++)
				Value_Buffer[i] = (byte)(Digits_Table[Digits[i]]);
			for (byte i = Space_Position; i < Indicator_Count; i++)
				Value_Buffer[i] = (byte)(SYM_SPACE);
			// Если пробел в крайнем правом положении, значит плюс или знак подчёркивания
			if (Space_Position == Indicator_Count) {
				// Если параметр отрицательный, то тут будет минус или знак более
				if (Value < 0) {
					// With no blank cell, the top cell carries the sign. Example: −12345 with dot
					// 0 has top digit 1, so SYM_MINUS1 is shown there.
					if (Digits[Indicator_Count - 1] == 0)
						Value_Buffer[Indicator_Count - 1] = (byte)SYM_MINUS;
					else
						Value_Buffer[Indicator_Count - 1] = (byte)SYM_MINUS1;
				}
				// Иначе будет выведено значение (число БЕЗ ЗНАКА!!!)
				else
					Value_Buffer[Indicator_Count - 1] = (byte)(Digits_Table[Digits[Indicator_Count - 1]]);
			}
			// иначе отображаем минус
			else if (Value < 0)
				Value_Buffer[Space_Position] = (byte)SYM_MINUS;
		}

		/// <summary>
		/// Returns the lowest index of the run of leading-zero cells that get blanked, scanning
		/// from index 4 down. The scan never goes below 1, so the units digit always shows, and it
		/// stops before the dot's cell. The local variable shadows the field; the caller stores the
		/// result.
		/// </summary>
		private byte Update_Space_Position(byte[] Dig, byte PPosition) {
			byte Space_Position = 5;
			// Обновляем положение пробела (левая свободная позиция)
			if ((PPosition < 5) && (PPosition >= 0)) {
				// если PPosition корректен
				// сначала считаем, что это левая свободная позиция
				Space_Position = 5;
				// проверяем до упора сверху вниз, не заходя на позицию точки
				if ((PPosition != 4) && (Dig[4] == 0)) {
					// Example: value 0 with dot 2 steps 5→4→3 and stops at index 2, leaving
					// "0.00".
					Space_Position = 4;
					if ((PPosition != 3) && (Dig[3] == 0)) {
						Space_Position = 3;
						if ((PPosition != 2) && (Dig[2] == 0)) {
							Space_Position = 2;
							if ((PPosition != 1) && (Dig[1] == 0))
								Space_Position = 1;
						}
					}
				}
			}
			else if (Dig[4] == 0) {
				// проверка аналогична, но без учёта точки
				Space_Position = 4;
				// Used when PPosition is 5 or more: the same scan, but with no dot cell to stop
				// at.
				if (Dig[3] == 0) {
					Space_Position = 3;
					if (Dig[2] == 0) {
						Space_Position = 2;
						if (Dig[1] == 0)
							Space_Position = 1;
					}
				}
			}
			return Space_Position;
		}
	}
}
