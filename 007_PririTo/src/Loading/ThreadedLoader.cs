/*
 * Runs a load target on a background thread, so the thread does not keep the process alive. The
 * loader is marked Loading before the thread starts, and setting Finished or Error is left to the
 * target.
 */
using System.Threading;

namespace PririTo.Loading
{
    public class ThreadedLoader : FCLoader
    {
        private LoadTarget _target;
        private Thread _thread;

        //vv FCLoader.BeginLoad(LoadTarget)
        //################################################################//
        /// <summary>
        /// Begin loading the target method.
        /// </summary>
        /// <param name="target">The target method to load.</param>
        public override void BeginLoad(LoadTarget target)
        {
            _target = target;
            _thread = new Thread(new ThreadStart(ExecuteLoad));
            _thread.IsBackground = true;

            // Set before Start, so the status already reads Loading when the target first runs.
            this.LoadStatus = Status.Loading;
            _thread.Start();
        }

        //vv ThreadedLoader.ExecuteLoad()
        //################################################################//
        private void ExecuteLoad()
        {
            _target.Invoke(this);
        }
    }
}
