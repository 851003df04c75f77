/*
 * Holds a MAKE_ID and NAME together with a collection of MODEL objects. The constructor sets that
 * collection to an empty HashSet, so a new instance can have models added to it immediately.
 */
namespace WorkOrders
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    public class MAKE
    {
        private int _makeId;
        private string _name;
        private System.Collections.Generic.ICollection<MODEL> _models;
        /// <summary>
        /// Because the collection is a HashSet, adding an equal MODEL twice keeps one entry, with
        /// equality decided by MODEL's own Equals and GetHashCode.
        /// </summary>
        public MAKE()
        {
            this.MODEL = new System.Collections.Generic.HashSet<MODEL>();
        }
        public int MAKE_ID
        {
            get
            {
                return _makeId;
            }
            set
            {
                _makeId = value;
            }
        }
        public string NAME
        {
            get
            {
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// The property has the same name as its element type, which C# allows. It is virtual and
        /// settable, so a derived class may override it, and assigning null here undoes the
        /// constructor's guarantee that the collection exists.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<MODEL> MODEL
        {
            get
            {
                return _models;
            }
            set
            {
                _models = value;
            }
        }
    }
}
