/*
 * Square on the concrete polygon base: passes four sides up and overrides area as side squared.
 */
namespace ShapeDemo.Concrete
{
    public class Sequare : ConcreteRegularPolygon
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
