/*
 * Progress sink with a step notification and a setter for the current task name.
 */
namespace EecOne.Common
{
    public interface IGenerationProgress
    {
        void Worked();

        void SetTaskName(string name);
    }
}
