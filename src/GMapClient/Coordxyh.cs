/*
 * Holds a point as public x, y, h double fields, set directly or via the constructor.
 */
namespace GMapClient
{
    public class Coordxyh
    {
        public double x;
        public double y;
        public double h;

        public Coordxyh() { }

        public Coordxyh(double x, double y,double h)
        {
            this.x = x;
            this.y = y;
            this.h = h;
        }

    }
}
