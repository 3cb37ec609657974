/*
 * Equilateral triangle that implements the polygon interface directly; the class is internal, so
 * only code in this assembly, such as Program, can create it.
 */
using System;

namespace ShapeDemo.Interface
{
    class Triangle : IRegularPolygon
    {
        public int NumberOfSides { get; set; }
        public int SideLength { get; set; }
        public Triangle(int length)
        {
            NumberOfSides = 3;
            SideLength = length;
        }

        public double GetPerimeter()
        {
            return NumberOfSides * SideLength;
        }
        public double GetArea()
        {
            // The first product is integer math; side 4 gives 16 * 1.732 / 4 ≈ 6.93.
            return SideLength * SideLength * Math.Sqrt(3)/4;
        }
    }
}
