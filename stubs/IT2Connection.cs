// Stand-in for Hundsun's T2 SDK, which can't be had here: a connection that sends a function call.
namespace HSUCF.Communication
{
    public interface IT2Connection
    {
        IT2UnPacker Send(int functionNo, IT2Packer packer);
    }
}
