/*
 * Square that implements the polygon interface directly, so it stores its own side count and
 * length instead of inheriting them.
 */
namespace ShapeDemo.Interface
{
    public class Sequare : IRegularPolygon
    {
        public int NumberOfSides { get ; set;}
        public int SideLength { get ; set; }

        public Sequare(int length)
        {
            NumberOfSides = 4;
            SideLength = length;
        }

        public double GetPerimeter()
        {
            // Sides times length, so side 5 gives 20; the int product widens to double on return.
            return NumberOfSides * SideLength;
        }
        public double GetArea()
        {
            return SideLength * SideLength;
        }
    }
}
