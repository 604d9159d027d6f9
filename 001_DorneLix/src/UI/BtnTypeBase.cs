/*
 * Keeps the bound data as-is and exposes overridable group and selection properties.
 */
using UnityEngine;

namespace DorneLix.UI
{
    public class BtnTypeBase : ContainerElementTypeBase
    {
        public BtnTypeBase()
            : base()
        {
        }

        public override bool BindData(object data)
        {
            // Accepts any value, null included, and always succeeds.
            GridData = data;

            return true;
        }

        public virtual int GroupId { get;set; }
        public virtual bool Selected { get;set; }
    }
}
