// class: DWDeleteLogTable
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public partial class DWDeleteLogTable
    {
        /// <summary>
        ///   Validates whether a field value is valid.
        /// </summary>
        /// <param name = "_fieldIdToCheck">
        /// The <c>fieldId</c> of the field to be validated.
        /// </param>
        /// <returns>
        /// True if the value of the specified <c>fieldId</c> parameter is consistent with the contents of the
        /// table; otherwise, false.
        /// </returns>
        public override bool validateField(int _fieldIdToCheck)
        {
            bool ret;
            ret = base.Validatefield(_fieldIdToCheck);

            // The custom check runs only when base validation passed, so a field that already
            // failed is not reported twice.
            if (ret)
            {
                // Only TableName gets the extra check, and DWTableName and LogRecordDeletes rely
                // on base validation alone.
                if (_fieldIdToCheck == __k_TableName_ID)
                {
                    // A name with no table in metadata resolves to id 0; checkFailed then posts
                    // the message and returns false, which becomes the result, so a misspelled
                    // name such as CustTabel is rejected.
                    if (PredefinedFunctions.Tablename2id(this.TableName) == 0)
                    {
                        ret = Global.checkFailed(PredefinedFunctions.strfmt("Table %1 does not exist", new object[] { this.TableName }));
                    }
                }
            }

            return ret;
        }
    }
}
