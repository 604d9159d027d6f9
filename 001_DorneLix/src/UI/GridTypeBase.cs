/*
 * An abstract container element base with only a protected constructor.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public abstract class GridTypeBase : ContainerElementTypeBase
    {
        protected GridTypeBase() :
            base()
        {
        }
    }
}
