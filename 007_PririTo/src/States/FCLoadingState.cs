/*
 * Base for states that load data through a loader chosen at construction: a ThreadedLoader when
 * threaded is true, otherwise a StupidLoader, which the parameterless constructor picks.
 * LoadingStatus starts as Ready and subclasses move it on through the protected setter.
 */
using PririTo.Loading;

namespace PririTo.States
{
    public abstract class FCLoadingState : FCState
    {
        public enum LoadStatus
        {
            Ready,
            Loading,
            Waiting,
            Finished,
            LoadError
        }

        private  FCLoader _loader;
        private LoadStatus _loadStatus;

        public FCLoadingState()
            : this(false)
        {
        }

        public FCLoadingState(bool threaded) : base()
        {
            if (threaded)
                _loader = new ThreadedLoader();
            else
                _loader = new StupidLoader();

            _loadStatus = LoadStatus.Ready;
        }

        public void LoadTarget(FCLoader.LoadTarget target)
        {
            _loader.BeginLoad(target);
            // The status is written after BeginLoad returns, so a status set while a StupidLoader
            // runs the target on this thread is replaced by Loading.
            _loadStatus = LoadStatus.Loading;
        }

        public override void Update(float elapsed)
        {
            base.Update(elapsed);
        }

        /// <summary>
        /// Gets the LoadStatus.
        /// </summary>
        public LoadStatus LoadingStatus
        {
            get { return _loadStatus; }
            protected set { _loadStatus = value; }
        }

        /// <summary>
        /// Gets this FCLoadingState's DataLoader instance.
        /// </summary>
        protected FCLoader DataLoader
        {
            get { return _loader; }
        }
    }
}
