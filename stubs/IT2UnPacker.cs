// Stand-in for Hundsun's T2 SDK, which can't be had here: reads the rows of an answer.
namespace HSUCF.Communication
{
    public interface IT2UnPacker
    {
        bool Next();

        string GetStr(string name, string defaultValue = null);

        char GetChar(string name, char defaultValue = '\0');

        int GetInt(string name, int defaultValue = 0);
    }
}
