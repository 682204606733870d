/*
 * Stores a colour as four int channels, converts it to and from System.Drawing.Color and a dotted
 * "a.r.g.b" text form, and shifts its RGB channels by a step with wraparound. The static ToString
 * writes the same layout that Parse reads back as a Color. ChangeColorStep changes the struct's
 * own channels through the wrapping setters before it builds its Color.
 */
using System;
using System.Drawing;

namespace CalviTro
{
    public struct Argb
    {
        private int a;

        private int red;

        private int green;

        private int blue;

        public int Alpha
        {
            get
            {
                return a;
            }
            set
            {
                // A value above 255 wraps once by subtracting 255, so 256 becomes 1 and 300
                // becomes 45, while negatives pass through; the other channel setters do the same.
                a = value > 255 ? value - 255 : value;
            }
        }

        public int Red
        {
            get
            {
                return red;
            }
            set
            {
                red = value > 255 ? value - 255 : value;
            }
        }

        public int Green
        {
            get
            {
                return green;
            }
            set
            {
                green = value > 255 ? value - 255 : value;
            }
        }

        public int Blue
        {
            get
            {
                return blue;
            }
            set
            {
                blue = value > 255 ? value - 255 : value;
            }
        }

        /// <summary>
        /// Assigns the fields directly, so the setter wrapping is not applied here.
        /// </summary>
        public Argb(int a, int r, int g, int b)
        {
            this.a = a;
            red = r;
            green = g;
            blue = b;
        }

        public Argb(Color clr)
        {
            a = clr.A;
            red = clr.R;
            green = clr.G;
            blue = clr.B;
        }

        public static string ToString(Argb argb)
        {
            return argb.a + "." + argb.red + "." + argb.green + "." + argb.blue;
        }

        public static Color Parse(string argbString)
        {
            byte alpha, red, green, blue;
            // Needs at least four parts; a part that is not a byte falls back to 255 for alpha and
            // 0 for a colour channel.
            var strings = argbString.Split('.');
            bool flag = byte.TryParse(strings[0], out alpha);
            if (!flag)
                alpha = 255;
            flag = byte.TryParse(strings[1], out red);
            if (!flag)
                red = 0;
            flag = byte.TryParse(strings[2], out green);
            if (!flag)
                green = 0;
            flag = byte.TryParse(strings[3], out blue);
            if (!flag)
                blue = 0;
            return Color.FromArgb(alpha, red, green, blue);
        }

        public Color ChangeColorStep(int step)
        {
            // Clamps step to ±255 and leaves alpha unchanged. Sums below zero wrap by adding 255
            // and sums above 255 wrap in the setter: red 5 with step -10 gives 250, and red 250
            // with step 10 gives 5.
            step = step < -255 ? -255 : step > 255 ? 255 : step;
            Red = red + step < 0 ? 255 + (red + step) : red + step;
            Green = green + step < 0 ? 255 + (green + step) : green + step;
            Blue = blue + step < 0 ? 255 + (blue + step) : blue + step;

            return Color.FromArgb(a, red, green, blue);
        }
    }
}
