/*
 * Regular polygon contract; each implementer supplies its own perimeter and area.
 */
namespace ShapeDemo.Interface
{
    public interface IRegularPolygon
    {
        int NumberOfSides { get; set; }
        int SideLength { get; set; }

        double GetPerimeter();
        double GetArea();
    }
}
