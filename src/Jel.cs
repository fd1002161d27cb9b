/*
 * One received signal: its hour, minute, second and X, Y position, also stored combined as a
 * DateTime and a Coords.
 */
using System;

namespace ConsoleApp1
{
    public class Jel
    {
        public int Ora;
        public int Perc;
        public int Masodperc;

        public int X;
        public int Y;

        public DateTime Idopont;
        public Coords Koordinata;

        public Jel(int ora, int perc, int masodperc, int x, int y)
        {
            Ora = ora;
            Perc = perc;
            Masodperc = masodperc;

            X = x;
            Y = y;

            DateTime ma = DateTime.Now;
            // The date part is the current day, so only time-of-day differences between signals
            // matter.
            Idopont = new DateTime(ma.Year, ma.Month, ma.Day,ora,perc,masodperc);
            Koordinata = new Coords(x, y);
        }
    }
}
