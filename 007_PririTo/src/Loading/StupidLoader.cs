namespace PririTo.Loading
{
    /// <summary>
    /// Implements a faux Loader.  This is intended to be only used as a fallback for when multithreading is not an option.
    /// </summary>
    public class StupidLoader : FCLoader
    {
        /// <summary>
        /// Executes the load delegate on the calling thread.
        /// </summary>
        /// <param name="target">The TargetLoad delegate to invoke.</param>
        public override void BeginLoad(FCLoader.LoadTarget target)
        {
            target(this);
        }
    }
}
