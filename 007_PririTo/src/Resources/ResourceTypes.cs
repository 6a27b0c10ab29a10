/*
 * Declares an internal list of animal names numbered zero to eleven and a delegate that receives
 * debug log text.
 */
namespace PririTo.Resources
{
    internal enum Animal
    {
        Panda = 0,
        Ant = 1,
        Squid = 2,
        Hedgehog = 3,
        Bird = 4,
        Rabbit = 5,
        Crocodile = 6,
        Fox = 7,
        Lion = 8,
        Kangaroo = 9,
        Turtle = 10,
        Elephant = 11,
    }

    public delegate void DebugLoggerDelegate(string text);
}
