/*
 * A SpecObject subtype adding only constructors that call the base.
 */
namespace PririTo.IO
{
    public class SpecOverride : SpecObject
    {
        public SpecOverride() : base() { }

        public SpecOverride(string name) : base(name) { }
    }
}
