/*
 * Console demo that builds a fixed list of shapes, prints each one's area through the polygon
 * interface, and then waits for a key. ExtractShapes supplies the list. The two demo methods read
 * a side length from the console and compute area and perimeter inline, without the shape classes.
 */
using ShapeDemo.Interface;
using System;
using System.Collections.Generic;

namespace ShapeDemo
{
    class Program
    {
        static void Main(string[] args)
        {

            IEnumerable<IRegularPolygon> shapes = ExtractShapes();

            // Each GetArea call dispatches to the runtime shape, so the output is 9, about 6.93,
            // then 25.
            foreach (IRegularPolygon shape in shapes)
            {
                Console.WriteLine("Area: " + shape.GetArea());
            }

            // Keeps the console window open until a key is pressed.
            Console.ReadKey();
        }



        /// <summary>
        /// Returned as IEnumerable so callers can only iterate; the output order follows the array
        /// order.
        /// </summary>
        private static IEnumerable<IRegularPolygon> ExtractShapes()
        {
            return new IRegularPolygon[]
            {
                new Interface.Sequare(3),
                new Interface.Triangle(4),
                new Interface.Sequare(5)
                
            };
        }

        private static IRegularPolygon[] ExtractShapesOld()
        {
            return new IRegularPolygon[3] {
                new Interface.Sequare(3),
                new Interface.Triangle(4),
                new Interface.Sequare(5)
            };
        }


        private static void SequareDemo()
        {
            int numberOfSides = 4;
            Console.Write("Enter Side Length: ");

            // Int32.Parse throws a FormatException if the typed text is not a whole number.
            int sideLength = Int32.Parse(Console.ReadLine());

            var area = sideLength * sideLength;

            Console.WriteLine("Area: " + area);


            // Side 5 gives 20.
            double perimeter = numberOfSides * sideLength;

            Console.WriteLine("Permieter: " + perimeter);
        }

        private static void TriangleDemo()
        {
            int numberOfSides = 3;
            Console.Write("Enter Side Length: ");

            int sideLength = Int32.Parse(Console.ReadLine());

            // Same equilateral formula as Triangle.GetArea, computed inline.
            var area = sideLength * sideLength * Math.Sqrt(3)/4;

            Console.WriteLine("Area: " + area);


            double perimeter = numberOfSides * sideLength;

            Console.WriteLine("Permieter: " + perimeter);
        }
    }
}
