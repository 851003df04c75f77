/*
 * Describes a VEH_GRP record with an ID, a name, an optional default flag and its collection of
 * VEH_GRP_SVC rows.
 */
using System.Collections.Generic;

namespace WorkOrders
{
    public class VEH_GRP
    {
        private int _grp_ID;
        public int GRP_ID { get => _grp_ID; set => _grp_ID = value; }

        private string _nAME;
        public string NAME { get => _nAME; set => _nAME = value; }

        private bool? _isDefault;

        public bool? IsDefault { get => _isDefault; set => _isDefault = value; }

        private ICollection<VEH_GRP_SVC> _vEH_GRP_SVC;
        public virtual ICollection<VEH_GRP_SVC> VEH_GRP_SVC { get => _vEH_GRP_SVC; set => _vEH_GRP_SVC = value; }

        public VEH_GRP()
        {
            // Starts empty so rows can be added without a null check, though the public setter can
            // still replace it.
            this.VEH_GRP_SVC = new HashSet<VEH_GRP_SVC>();
        }
    }
}
