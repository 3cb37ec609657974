/*
 * Checks area and perimeter of the interface, abstract-class and concrete shape versions, plus the
 * general concrete area formula for other side counts.
 */
using System;
using ShapeDemo.AbstractClass;
using ShapeDemo.Concrete;
using ShapeDemo.Interface;
using Xunit;

namespace Backend.Tests
{
    public class ShapeTests
    {
        [Fact]
        public void EachVersionOfTheShapesGivesItsAreaAndPerimeter()
        {
            IRegularPolygon interfaceSquare = new ShapeDemo.Interface.Sequare(3);
            Assert.Equal(9, interfaceSquare.GetArea());
            Assert.Equal(12, interfaceSquare.GetPerimeter());

            AbstractRegularPolygon abstractSquare = new ShapeDemo.AbstractClass.Sequare(5);
            Assert.Equal(25, abstractSquare.GetArea());
            Assert.Equal(20, abstractSquare.GetPerimeter());

            ConcreteRegularPolygon concreteTriangle = new ShapeDemo.Concrete.Triangle(4);
            // An equilateral triangle of side 4 has area (√3/4)·16 = 4√3 ≈ 6.928203, compared to 6
            // decimal places.
            Assert.Equal(6.928203, concreteTriangle.GetArea(), 6);
            Assert.Equal(12, concreteTriangle.GetPerimeter());
        }

        [Fact]
        public void ConcreteRegularPolygonGivesTheAreaOfAnyNumberOfSides()
        {
            Assert.Equal(25, new ConcreteRegularPolygon(4, 5).GetArea(), 9);
            // Hexagon of side 2: 6·4/(4·tan 30°) = 6/(1/√3) = 6√3.
            Assert.Equal(6 * Math.Sqrt(3), new ConcreteRegularPolygon(6, 2).GetArea(), 9);
        }
    }
}
