/*
 * Regular polygon that computes both measures itself; subclasses may override the area.
 */
using System;

namespace ShapeDemo.Concrete
{
    public class ConcreteRegularPolygon
    {
        public int NumberOfSides { get; set; }
        public int SideLength { get; set; }

        public ConcreteRegularPolygon(int numberOfSides, int length)
        {
            NumberOfSides = numberOfSides;
            SideLength = length;
        }

        public double GetPerimeter()
        {
            return NumberOfSides * SideLength;
        }

        public virtual double GetArea()
        {
            // Area is n·s²/(4·tan(π/n)); for n=4, s=5: 4·25/(4·tan 45°) = 25.
            return NumberOfSides * SideLength * SideLength / (4 * Math.Tan(Math.PI / NumberOfSides));
        }
    }
}
