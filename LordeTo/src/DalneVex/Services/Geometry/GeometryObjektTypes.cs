/*
 * Geometry object kinds numbered 1 to 7, so a default of 0 matches none of them.
 */
namespace DalneVex.Services.Geometry
{
    public enum GeometryObjektTypes
    {
        Schlag = 1,
        Teilschlag = 2,
        Markierung = 3,
        OrderField = 4,
        Userfile = 5,
        AgromonitoringPolygon = 6,
        Area = 7
    }
}
