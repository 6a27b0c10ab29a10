/*
 * Holds a character's serializable look (four colours, hair and shirt styles, body type) and name.
 */
using System;

namespace SkypeGame.Characters
{
    public enum BodyType { Boy, Girl }
    [Serializable]
    public struct CharStruct {
        public SerialColor _skinColor, _shirtColor, _leggingColor, _hairColor;
        public int _hairType, _shirtType;
        public BodyType _bodyType;
        public String _name;
    }
}
