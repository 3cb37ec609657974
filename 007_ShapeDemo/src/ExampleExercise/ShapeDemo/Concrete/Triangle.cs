/*
 * Equilateral triangle on the concrete polygon base; it passes three sides to the base
 * constructor.
 */
using System;

namespace ShapeDemo.Concrete
{
    public class Triangle : ConcreteRegularPolygon
    {

        public Triangle(int length) : base(3, length)
        {
        }

        public override double GetArea()
        {
            // Side 4 gives 16 * 1.732 / 4 ≈ 6.93.
            return SideLength*SideLength* Math.Sqrt(3)/4;
        }
    }
}
