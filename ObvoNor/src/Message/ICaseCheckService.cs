/*
 * Starts or stops checking for a project, or checks one case file.
 */
namespace ObvoNor.Modules.Message
{
    public interface ICaseCheckService
    {
        void Start(string projectPath);
        void Stop();
        void CheckFile(string caseFilePath);
    }
}
