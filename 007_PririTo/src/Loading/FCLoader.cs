namespace PririTo.Loading
{
    /// <summary>
    /// Base for loaders whose status and progress may be written on a loading thread and read on
    /// another.
    /// </summary>
    public abstract class FCLoader
    {
        /// <summary>
        /// Encapsulates a method to call for the loading process.
        /// </summary>
        /// <param name="loader">A loader object.</param>
        public delegate void LoadTarget(FCLoader loader);

        /// <summary>
        /// The possible current states of an <see cref="FCLoader"/> object.
        /// </summary>
        public enum Status
        {
            Ready,
            Loading,
            Finished,
            Error,
        }

        /// <summary>
        /// Volatile so a polling thread sees each new value; a pair of fields can still be read in
        /// a mixed state.
        /// </summary>
        private volatile Status _status;
        private volatile float _progress;
        private volatile string _taskDesc;
        private volatile string _taskDetail;
        
        /// <summary>
        /// Begin loading the target method.
        /// </summary>
        /// <param name="target">The target method to load.</param>
        public abstract void BeginLoad(LoadTarget target);

        /// <summary>
        /// Gets or sets the current status of the loading process.
        /// </summary>
        public Status LoadStatus
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }

        /// <summary>
        /// Gets or sets the current loading progress between 0 and 1.
        /// </summary>
        public float LoadProgress
        {
            get
            {
                return _progress;
            }

            set
            {
                // Kept between 0 and 1, so for example 1.5 is stored as 1.
                _progress = FCHelper.Clamp(value, 0.0f, 1.0f);
            }
        }

        /// <summary>
        /// Gets or sets the primary task description of the loading process.
        /// </summary>
        public string TaskDescription
        {
            get
            {
                return _taskDesc;
            }

            set
            {
                _taskDesc = value;
                // A new main task drops the old detail, so set TaskDetail after TaskDescription.
                this._taskDetail = null;
            }
        }

        /// <summary>
        /// Gets or sets the secondary task description of the loading process.
        /// </summary>
        public string TaskDetail
        {
            get
            {
                return _taskDetail;
            }

            set
            {
                _taskDetail = value;
            }
        }
    }
}
