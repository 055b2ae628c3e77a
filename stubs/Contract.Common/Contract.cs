// Stand-in for the device contract assembly of the wider app, which is not available here.
// It holds only the two types that src/DongleDevice.cs names; no line of the project uses a
// member of either.
namespace Contract.Common
{
    public class Device
    {
    }

    public enum ProductType
    {
    }
}
