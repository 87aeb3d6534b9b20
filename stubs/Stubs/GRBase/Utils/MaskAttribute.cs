// Stand-in for the framework's input mask attribute, read by its masked text boxes.
using System;

namespace GRBase.Utils
{
    [AttributeUsage(AttributeTargets.Property)]
    public class MaskAttribute : Attribute
    {
        public MaskAttribute(string mascara) { Mascara = mascara; }
        public string Mascara { get; }
    }
}
