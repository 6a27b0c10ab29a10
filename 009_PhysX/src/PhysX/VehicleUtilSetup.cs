/*
 * Declares a public class in the PhysX namespace with no members.
 */
namespace PhysX
{
    public class VehicleUtilSetup
    {
    }
}
