// Stand-in for the ERP runtime (X++ kernel): the base of every X++ class object.
namespace Microsoft.Dynamics.Ax.Xpp
{
    public class XppObjectBase
    {
        public virtual int handle() { return 0; }

        /// <summary>The kernel's check that a new kernel class object was made; it hands the object back.</summary>
        public XppObjectBase VerifyKernelClass() { return this; }

        protected virtual bool __shouldCallNew(System.Type type) { return true; }
    }
}
