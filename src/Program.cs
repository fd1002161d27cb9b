/*
 * Reads signals from jel.txt into a list of Jel in file order, then answers tasks on that list:
 * the position of a user-chosen signal, the time between the first and last signal, the per-axis
 * minimum and maximum, and the total path length. It then walks consecutive pairs and reports each
 * signal whose position jump or time gap from the previous one is too large.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ConsoleApp1
{
    class Program
    {
        static void Main(string[] args)
        {
            string path =  "jel.txt";
            string[] lines =  File.ReadAllLines(path);

            List<Jel> jelek = new List<Jel>();

            foreach (string line in lines)
            {
                // Each line must hold five integers separated by single spaces, in the order hour,
                // minute, second, x, y.
                string[] jelAdatok =  line.Split(' ');

                int ora = int.Parse(jelAdatok[0]);
                int perc = int.Parse(jelAdatok[1]);
                int masodperc = int.Parse(jelAdatok[2]);
                int x = int.Parse(jelAdatok[3]);
                int y = int.Parse(jelAdatok[4]);

                jelek.Add(new Jel(ora,perc,masodperc,x,y));
            }

            Console.WriteLine("Adj meg egy számot:\t");

            // Input is 1-based, so entering 1 selects jelek[0].
            int szama = Convert.ToInt32(Console.ReadLine()) - 1;

            Console.WriteLine($"x:{jelek[szama].X}, y:{jelek[szama].Y}");

            Jel elso = jelek[0];
            Jel utolso = jelek[jelek.Count - 1];

            // Eltelt returns the absolute gap, so the order of its arguments does not change the
            // result.
            Console.WriteLine($"4. feladat: {Eltelt(elso.Idopont, utolso.Idopont)}");

            Coords minCoord  = Legkisebb(jelek);
            Coords maxCoord = Legnagyobb(jelek);

            Console.WriteLine($"legkisebb x:{minCoord.X}, y:{minCoord.Y}");
            Console.WriteLine($"legnagyobb x:{maxCoord.X}, y:{maxCoord.Y}");

            List<double> distances = new List<double>();

            // Sums the straight-line steps between each signal and the next; n signals give n-1
            // distances.
            for (int i = 0; i < jelek.Count - 1; i++)
            {
                distances.Add(Distance(jelek[i].Koordinata,jelek[i+1].Koordinata));
             }

            Console.WriteLine(Math.Round(distances.Sum(),3));

            for (int i = 0; i < jelek.Count - 1; i++)
            {
                // Per-axis absolute change between consecutive signals, e.g. (3,5) to (15,7) gives
                // (12,2), which exceeds 10 on X.
                Coords rendellenesegVizsgalat = new Coords(Math.Abs(jelek[i].Koordinata.X - jelek[i+1].Koordinata.X), Math.Abs(jelek[i].Koordinata.Y - jelek[i+1].Koordinata.Y));

                if (rendellenesegVizsgalat.X > 10 || rendellenesegVizsgalat.Y > 10)
                {
                    // Reported under the later signal of the pair.
                    Console.WriteLine($"{jelek[i+1].Idopont} koordináta eltérés");
                }

                if (Eltelt(jelek[i].Idopont,jelek[i+1].Idopont).TotalMinutes > 5 )
                {
                    Console.WriteLine($"{jelek[i+1].Idopont} időpont eltérés");
                    
                }
            }

        }

        //2. algoritmus, segítségével kiszámolhatjuk a két pont közötti távolságot

        public static double Distance(Coords coords1,Coords coords2)
        {
            // Euclidean distance, e.g. (0,0) and (3,4) give sqrt(9+16)=5.
            return Math.Sqrt((Math.Pow(coords1.X - coords2.X, 2) + Math.Pow(coords1.Y - coords2.Y, 2)));
        }

        //3. algoritmus segítségével kiszámolhatjuk hogy a ,,palyán" melyik a maximális koordináta
        public static Coords Legnagyobb(List<Jel> jelek)
        {
            // Seeded from the first signal, so the list must be non-empty; X and Y are tracked
            // independently, so the result may combine values from different signals.
            Coords maxCoord = new Coords(jelek[0].Koordinata.X, jelek[0].Koordinata.Y);

            foreach (var jel in jelek)
            {
                if (jel.Koordinata.Y > maxCoord.Y)
                {
                    maxCoord.Y = jel.Koordinata.Y;
                }

                if (jel.Koordinata.X > maxCoord.X)
                {
                    maxCoord.X = jel.Koordinata.X;
                }
            }

            return maxCoord;
        }

        //3. algoritmus segítségével kiszámolhatjuk hogy a,,palyán" melyik a minimum koordináta

        public static Coords Legkisebb(List<Jel> jelek)
        {
            // Same seeding and independent per-axis tracking as Legnagyobb, with the comparisons
            // reversed.
            Coords minCoord = new Coords(jelek[0].Koordinata.X, jelek[0].Koordinata.Y);

            foreach (var jel in jelek)
            {
                if (jel.Koordinata.Y < minCoord.Y)
                {
                    minCoord.Y = jel.Koordinata.Y;
                }

                if (jel.Koordinata.X < minCoord.X)
                {
                    minCoord.X = jel.Koordinata.X;
                }
            }

            return minCoord;
        }

        //5. algoritmus, segítségével értelmezni tudjuk a időt
        public static TimeSpan Eltelt(DateTime kezdet, DateTime veg)
        {
            // Swaps so kezdet holds the later time; e.g. kezdet 9:55 and veg 10:00 are swapped and
            // 5 minutes is returned, never a negative span.
            if (veg > kezdet)
            {
                DateTime temp = veg;
                veg = kezdet;
                kezdet = temp;
            }

            return kezdet - veg;

        }

    }
}
