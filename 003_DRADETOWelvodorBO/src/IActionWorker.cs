/*
 * Progress reporting and a cancellation flag, handed to PostAsync for long-running posts.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IActionWorker
    {
        void ReportProgress(int percentProgress);
        void ReportProgress(int percentProgress, object userState);
        bool CancellationPending { get; }
    }
}
