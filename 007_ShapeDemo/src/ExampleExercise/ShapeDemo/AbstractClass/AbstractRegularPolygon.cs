/*
 * Regular polygon base: perimeter is shared as sides times length, and each subclass must supply
 * its own area.
 */
namespace ShapeDemo.AbstractClass
{
    public abstract class AbstractRegularPolygon
    {
        public int NumberOfSides { get; set; }
        public int SideLength { get; set; }

        public AbstractRegularPolygon(int numberOfSides, int length)
        {
            NumberOfSides = numberOfSides;
            SideLength = length;
        }

        public double GetPerimeter()
        {
            // Computed in int and widened to double only on return.
            return NumberOfSides * SideLength;
        }

        public abstract double GetArea();
    }
}
