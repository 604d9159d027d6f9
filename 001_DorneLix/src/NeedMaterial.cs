/*
 * Pairs an item id with a required count, starting at id -1 and count 0.
 */
using UnityEngine;

using DorneLix.TableMetaInfo;
using DorneLix.Util;

namespace DorneLix
{
    internal class NeedMaterial
    {
        public int id;
        public int num;

        public NeedMaterial()
        {
            id = -1;
            num = 0;
        }
    }
}
