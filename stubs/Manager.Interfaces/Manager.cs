// Stand-in for the VM manager's interfaces assembly (LorreTro.Manager.Interfaces), which can't be
// had: only the two types this library names. No member of either is read here, so they are plain
// classes that DataContractSerializer carries as they are.
namespace LorreTro.Manager.Interfaces
{
    public class VMInfo
    {
    }

    public class Host
    {
    }
}
