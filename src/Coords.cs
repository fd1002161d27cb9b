/*
 * Mutable integer X, Y pair used as a point for signal positions.
 */
namespace ConsoleApp1
{
    public class Coords
    {
        public int X;
        public int Y;

        public Coords(int x, int y)
        {
            X = x;
            Y = y;
        }
    }
}
