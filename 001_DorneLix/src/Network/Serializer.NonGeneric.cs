using System;
using System.IO;

namespace DorneLix
{
    public sealed partial class Serializer
    {
        /// <summary>
        /// Writes and reads messages whose type is known only at run time, through the
        /// precompiled model.
        /// </summary>
        public static class NonGeneric
        {
            private static readonly Serializer model = new Serializer();

            public static void Serialize(Stream dest, object instance)
            {
                model.Serialize(dest, instance);
            }

            public static object Deserialize(Type type, Stream source)
            {
                return model.Deserialize(source, null, type);
            }
        }
    }
}
