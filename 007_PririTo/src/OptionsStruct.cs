/*
 * Serializable options record holding resolution, fullscreen, Skype authorization, anti-aliasing
 * and extra string options.
 */
using System;

namespace PririTo
{
    [Serializable]
    public struct OptionsStruct
    {
        public int resHeight;
        public int resWidth;
        public bool fullscreen;
        public bool skypeAuthorized;
        public bool antiAlias;
        public SerializableDictionary<string, string> additionalOptions;
    }
}
