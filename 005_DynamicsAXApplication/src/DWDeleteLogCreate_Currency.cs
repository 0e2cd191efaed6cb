/*
 * Builds deletion-log field values for currency records: the currency language field gets the
 * default language from the parameters record, all other fields use the base logic, and every
 * result is cut to the FieldValue length.
 */
namespace Dynamics.AX.Application
{
    public class DWDeleteLogCreate_Currency : DWDeleteLogCreate
    {
        /// <summary>
        /// Resolved by class name once, when the type loads, and returned by handle.
        /// </summary>
        private static readonly int classId = Microsoft.Dynamics.Ax.Xpp.PredefinedFunctions.ClassName2Id("DWDeleteLogCreate_Currency");

        /// <summary>
        /// Gets the ID of the extension object.
        /// </summary>
        /// <returns>
        /// The ID of the extension object.
        /// </returns>
        public override int handle()
        {
            return classId;
        }

        protected override string getFieldValue(DWDeleteLogField _deleteLogField)
        {
            string ret;
            string fieldName = _deleteLogField.DWFieldName;

            if (Microsoft.Dynamics.Ax.Xpp.EqualHelper.Equal(fieldName, "CurrencyLanguageId"))
            {
                ret = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(DWParameters.find().DefaultLanguageId, "FieldValue");
            }
            else
            {
                // The base class's values are truncated here as well, so an overlong result is
                // shortened.
                ret = Microsoft.Dynamics.Ax.Xpp.EdtHelper.GetEdtStringTruncated(base.getFieldValue(_deleteLogField), "FieldValue");
            }

            return ret;
        }
    }
}
