// Stand-in for the ERP runtime: the standard tables the connector reads, as plain table classes with only
// the fields the code touches, stored in the in-memory TableStore.
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>Selects the first row of a buffer's table whose field equals a value (an X++ find method).</summary>
    public static class StandardFind
    {
        public static T First<T>(T _buffer, int _fieldId, object _value) where T : Common
        {
            _buffer.Find(_buffer.__tablehandle());
            _buffer.FirstOnly();
            if (_fieldId != 0)
            {
                PredefinedFunctions.Where(PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, _fieldId), new valueNode(_value), binNode.Equal), _buffer);
            }
            _buffer.EndFind();
            return _buffer;
        }

        /// <summary>The first row whose two fields equal the two values.</summary>
        public static T First<T>(T _buffer, int _fieldId1, object _value1, int _fieldId2, object _value2) where T : Common
        {
            _buffer.Find(_buffer.__tablehandle());
            _buffer.FirstOnly();
            PredefinedFunctions.Where(PredefinedFunctions.newBinNode(
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, _fieldId1), new valueNode(_value1), binNode.Equal),
                PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(_buffer, _fieldId2), new valueNode(_value2), binNode.Equal), binNode.And), _buffer);
            _buffer.EndFind();
            return _buffer;
        }
    }

    public class SystemParameters : Common
    {
        public static readonly int __k_SystemParametersId = PredefinedFunctions.Tablename2id("SystemParameters");
        public static readonly int __k_SystemCurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_SystemParametersId, "SystemCurrencyCode");

        public SystemParameters() : base(__k_SystemParametersId) { }

        public override int __tablehandle() { return __k_SystemParametersId; }

        public string SystemCurrencyCode { get { return (string)Field(__k_SystemCurrencyCode_ID); } set { FieldSet(value, __k_SystemCurrencyCode_ID); } }

        public static SystemParameters find() { return StandardFind.First(new SystemParameters(), 0, null); }
    }

    public class Currency : Common
    {
        public static readonly int __k_CurrencyId = PredefinedFunctions.Tablename2id("Currency");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_CurrencyId, "CurrencyCode");
        public static readonly int __k_CurrencyCodeISO_ID = PredefinedFunctions.Fieldname2id(__k_CurrencyId, "CurrencyCodeISO");
        public static readonly int __k_Txt_ID = PredefinedFunctions.Fieldname2id(__k_CurrencyId, "Txt");
        public static readonly int __k_Symbol_ID = PredefinedFunctions.Fieldname2id(__k_CurrencyId, "Symbol");

        public Currency() : base(__k_CurrencyId) { }

        public override int __tablehandle() { return __k_CurrencyId; }

        public string CurrencyCode { get { return (string)Field(__k_CurrencyCode_ID); } set { FieldSet(value, __k_CurrencyCode_ID); } }

        public string CurrencyCodeISO { get { return (string)Field(__k_CurrencyCodeISO_ID); } set { FieldSet(value, __k_CurrencyCodeISO_ID); } }

        public string Txt { get { return (string)Field(__k_Txt_ID); } set { FieldSet(value, __k_Txt_ID); } }

        public string Symbol { get { return (string)Field(__k_Symbol_ID); } set { FieldSet(value, __k_Symbol_ID); } }

        public static Currency findCurrencyCodeISO(string _currencyCodeISO) { return StandardFind.First(new Currency(), __k_CurrencyCodeISO_ID, _currencyCodeISO); }
    }

    public class LogisticsAddressCountryRegion : Common
    {
        public static readonly int __k_LogisticsAddressCountryRegionId = PredefinedFunctions.Tablename2id("LogisticsAddressCountryRegion");
        public static readonly int __k_CountryRegionId_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsAddressCountryRegionId, "CountryRegionId");
        public static readonly int __k_ISOcode_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsAddressCountryRegionId, "ISOcode");
        public static readonly int __k_CurrencyCode_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsAddressCountryRegionId, "CurrencyCode");

        public LogisticsAddressCountryRegion() : base(__k_LogisticsAddressCountryRegionId) { }

        public override int __tablehandle() { return __k_LogisticsAddressCountryRegionId; }

        public string CountryRegionId { get { return (string)Field(__k_CountryRegionId_ID); } set { FieldSet(value, __k_CountryRegionId_ID); } }

        public string ISOcode { get { return (string)Field(__k_ISOcode_ID); } set { FieldSet(value, __k_ISOcode_ID); } }

        public string CurrencyCode { get { return (string)Field(__k_CurrencyCode_ID); } set { FieldSet(value, __k_CurrencyCode_ID); } }

        public static LogisticsAddressCountryRegion find(string _countryRegionId) { return StandardFind.First(new LogisticsAddressCountryRegion(), __k_CountryRegionId_ID, _countryRegionId); }

        /// <summary>The country's short name from its translation, else its id.</summary>
        public string displayName()
        {
            // The stub looks up the translation by country id alone and takes the first row in any
            // language, whereas the standard translation table also carries a language id and the
            // standard display name picks the translation for one language.
            string shortName = StandardFind.First(new LogisticsAddressCountryRegionTranslation(), LogisticsAddressCountryRegionTranslation.__k_CountryRegionId_ID, CountryRegionId).ShortName;
            return shortName != "" ? shortName : CountryRegionId;
        }
    }

    public class LogisticsAddressCountryRegionTranslation : Common
    {
        public static readonly int __k_LogisticsAddressCountryRegionTranslationId = PredefinedFunctions.Tablename2id("LogisticsAddressCountryRegionTranslation");
        public static readonly int __k_CountryRegionId_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsAddressCountryRegionTranslationId, "CountryRegionId");
        public static readonly int __k_ShortName_ID = PredefinedFunctions.Fieldname2id(__k_LogisticsAddressCountryRegionTranslationId, "ShortName");

        public LogisticsAddressCountryRegionTranslation() : base(__k_LogisticsAddressCountryRegionTranslationId) { }

        public override int __tablehandle() { return __k_LogisticsAddressCountryRegionTranslationId; }

        public string CountryRegionId { get { return (string)Field(__k_CountryRegionId_ID); } set { FieldSet(value, __k_CountryRegionId_ID); } }

        public string ShortName { get { return (string)Field(__k_ShortName_ID); } set { FieldSet(value, __k_ShortName_ID); } }
    }
}
