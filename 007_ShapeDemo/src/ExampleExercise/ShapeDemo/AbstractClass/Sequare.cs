/*
 * Square on the abstract polygon base: passes four sides up and squares the side length for area.
 */
namespace ShapeDemo.AbstractClass
{
    public class Sequare : AbstractRegularPolygon
    {
        public Sequare(int length) : base(4, length)
        {
        }

        public override double GetArea()
        {
            return SideLength * SideLength;
        }
    }
}
