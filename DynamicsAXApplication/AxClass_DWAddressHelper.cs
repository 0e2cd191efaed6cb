namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;
    using Microsoft.Dynamics.AX.XppExecutionTraces;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The <c>DWAddressHelper</c> class has methods for splitting postal addresses and
    /// adding them to xml
    /// </summary>
    [CompilerTypeAttribute(default(CompilerElementType))]
    public class DWAddressHelper : XppObjectBase
    {
    /// <summary>
    /// The class identifier ()
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static readonly int __k_DWAddressHelperId = 0;
    public static XppPrePostDelegate getSplittedAddressPreHandler;
    public static XppPrePostDelegate getSplittedAddressPostHandler;
    public static XppPrePostDelegate addAddressPreHandler;
    public static XppPrePostDelegate addAddressPostHandler;

    /// <summary>
    /// The <c>DWAddressHelper</c> class constructor
    /// </summary>
    [DebuggerHidden]
    public DWAddressHelper()
    {
    }

    /// <summary>
    /// Class constructor.
    /// </summary>
    /// <exception cref="ApplicationException">
    /// Thrown if the class fails initialization.
    /// </exception>
    [System.CodeDom.Compiler.GeneratedCode("xppc", "7.0.0.0")]
    static DWAddressHelper()
    {
        try
        {
            __k_DWAddressHelperId = PredefinedFunctions.ClassName2Id(@"DWAddressHelper");
        }
        catch (Exception exc)
        {
            throw new System.ApplicationException(@"InvalidObjectIDAssignment: No ID could be assigned by runtime", exc);
        }
    }

    private static void __InitStaticFields()
    {
        if (!__k_staticFieldsInitialized)
        {
            __k_staticFieldsInitialized = true;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never), DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected static bool __k_staticFieldsInitialized
    {
        get => CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 1)));
        set => XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 1), value);
    }

    public override System.Int32 handle()
    {
        return __k_DWAddressHelperId;
    }
/// <summary>
/// This method splits the address into street info (address1, address2 and house number)
/// </summary>
/// <parameter name="_address">
/// The address to split
/// </parameter>
    [DebuggerHidden]
    public static object[] getSplittedAddress([In] LogisticsPostalAddress _address)
    {
        if (DWAddressHelperCoCHelper.getSplittedAddressList.Count <= 0)
        {
            if (DWAddressHelperCoCHelper.getSplittedAddressReplacement is not null)
            {
                return DWAddressHelperCoCHelper.getSplittedAddressReplacement(_address);
            }
            return getSplittedAddressCore(_address);
        }
        try
        {
            if (getSplittedAddressPositions() is null)
            {
                setSplittedAddressPositions(new Stack<int>());
            }
            getSplittedAddressPositions().Push(0);
            return DWAddressHelperCoCHelper.callNextGetSplittedAddress(null, _address);
        }
        finally
        {
            getSplittedAddressPositions().Pop();
            if (getSplittedAddressPositions().Count <= 0)
            {
                setSplittedAddressPositions(null);
            }
        }

    }

    public static object[] getSplittedAddressCore([In()] LogisticsPostalAddress _address)
    {
        XppPrePostArgs xppPrePostArgs = default;
        System.Boolean managedPublisherActivated = false;
        __InitStaticFields();
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::getSplittedAddress", 54U);
            managedPublisherActivated = ManagedSessionState.EnterPublisherScope(@"class:DWAddressHelper.getSplittedAddress", 895972010, @"Norrovia");
            {
                LogisticsPostalAddress address = _address;
                if (getSplittedAddressPreHandler is not null || getSplittedAddressPostHandler is not null)
                {
                    xppPrePostArgs = new XppPrePostArgs(null);
                    if (getSplittedAddressPreHandler is not null)
                    {
                        xppPrePostArgs.addArg(@"_address", _address);
                        getSplittedAddressPreHandler(xppPrePostArgs);
                        var addressArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_address"));
                        if (addressArg is not null && addressArg.GetType() != typeof(Common) && addressArg is Common addressCommon)
                        {
                            _address = (LogisticsPostalAddress)addressCommon.GetMapTable();
                        }
                        else
                        {
                            _address = new LogisticsPostalAddress();
                            _address.SetNullCursor();
                        }
                    }
                }
                System.String street = PredefinedFunctions.GetNullString();
                System.String streetSub = PredefinedFunctions.GetNullString();
                System.Int32 curPos = 0;
                System.Int32 nextPos = 1;
                System.Boolean firstStreet = true;
                System.String address1 = PredefinedFunctions.GetNullString();
                System.String address2 = PredefinedFunctions.GetNullString();
                System.String houseNumber = PredefinedFunctions.GetNullString();
                address = _address;
                street = EdtHelper.GetEdtStringTruncated(address.Street, @"LogisticsAddressStreet");

                while (TrueFalseHelper.TrueFalse(nextPos))
                {
                    nextPos = PredefinedFunctions.StrScan(street, "\n", curPos + 1, PredefinedFunctions.Strlen(street));
                    if (nextPos == 0)
                    {
                        streetSub = PredefinedFunctions.Substr(street, curPos + 1, PredefinedFunctions.Strlen(street));
                    }
                    else
                    {
                        streetSub = PredefinedFunctions.Substr(street, curPos + 1, nextPos - curPos - 1);
                    }
                    if (firstStreet)
                    {
                        address1 = streetSub;
                        firstStreet = false;
                    }
                    else if (EqualHelper.Equal(address2, @""))
                    {
                        address2 = streetSub;
                    }
                    else
                    {
                        houseNumber = streetSub;
                    }
                    curPos = nextPos;
                }
                object[] result = new object[3];
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(houseNumber), 2, result);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(address2), 1, result);
                PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(address1), 0, result);
                if (getSplittedAddressPostHandler is not null)
                {
                    xppPrePostArgs.setArg(@"_address", _address);
                    xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    xppPrePostArgs.setReturnValue(result);
                    getSplittedAddressPostHandler(xppPrePostArgs);
                    result = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
                }
                return result;
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::getSplittedAddress", 54U);
            if (managedPublisherActivated)
            {
                ManagedSessionState.LeavePublisherScope(@"class:DWAddressHelper.getSplittedAddress", 895972010, @"Norrovia");
            }
        }

    }
/// <summary>
/// This method adds the address to the input xml based on the input address
/// </summary>
/// <parameter name="_prefix">
/// The input prefix (ie. Sender, Receiver etc.)
/// </parameter>
/// <parameter name="_address">
/// The address to use
/// </parameter>
/// <parameter name="_xmlParentNode">
/// The parent node to contain the invidual xml content (ie. Sender, Receiver etc.)
/// </parameter>
    [DebuggerHidden]
    public static void add_Address([In] string _prefix, [In] LogisticsPostalAddress _address, [In] XmlNode _xmlParentNode)
    {
        if (DWAddressHelperCoCHelper.add_AddressList.Count <= 0)
        {
            if (DWAddressHelperCoCHelper.addAddressReplacement is not null)
            {
                DWAddressHelperCoCHelper.addAddressReplacement(_prefix, _address, _xmlParentNode);
                return;
            }
            addAddressCore(_prefix, _address, _xmlParentNode);
            return;
        }
        try
        {
            if (getAddAddressPositions() is null)
            {
                setAddAddressPositions(new Stack<int>());
            }
            getAddAddressPositions().Push(0);
            DWAddressHelperCoCHelper.callNextAddAddress(null, _prefix, _address, _xmlParentNode);
        }
        finally
        {
            getAddAddressPositions().Pop();
            if (getAddAddressPositions().Count <= 0)
            {
                setAddAddressPositions(null);
            }
        }

    }

    public static void addAddressCore([In()] string _prefix, [In()] LogisticsPostalAddress _address, [In()] XmlNode _xmlParentNode)
    {
        XppPrePostArgs xppPrePostArgs = default;
        System.Boolean managedPublisherActivated = false;
        __InitStaticFields();
        try
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::add_Address", 73U);
            managedPublisherActivated = ManagedSessionState.EnterPublisherScope(@"class:DWAddressHelper.add_Address", 895972010, @"Norrovia");
            if (addAddressPreHandler is not null || addAddressPostHandler is not null)
            {
                xppPrePostArgs = new XppPrePostArgs(null);
                if (addAddressPreHandler is not null)
                {
                    xppPrePostArgs.addArg(@"_prefix", _prefix);
                    xppPrePostArgs.addArg(@"_address", _address);
                    xppPrePostArgs.addArg(@"_xmlParentNode", _xmlParentNode);
                    addAddressPreHandler(xppPrePostArgs);
                    _prefix = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_prefix"));
                    var addressArg = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_address"));
                    if (addressArg is not null && addressArg.GetType() != typeof(Common) && addressArg is Common addressCommon)
                    {
                        _address = (LogisticsPostalAddress)addressCommon.GetMapTable();
                    }
                    else
                    {
                        _address = new LogisticsPostalAddress();
                        _address.SetNullCursor();
                    }
                    _xmlParentNode = (XmlNode)xppPrePostArgs.getArg(@"_xmlParentNode");
                }
            }
            System.String address1 = PredefinedFunctions.GetNullString();
            System.String address2 = PredefinedFunctions.GetNullString();
            System.String houseNumber = PredefinedFunctions.GetNullString();
            object[] splittedAddress = getSplittedAddress(_address);
            address1 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedAddress, 1));
            address2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedAddress, 2));
            houseNumber = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedAddress, 3));
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1Address", new object[] { _prefix }), address1);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1Address2", new object[] { _prefix }), address2);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1HouseNumber", new object[] { _prefix }), houseNumber);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1City", new object[] { _prefix }), _address.City);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1State", new object[] { _prefix }), _address.State);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1CountryCode", new object[] { _prefix }), LogisticsAddressCountryRegion.find(_address.CountryRegionId).ISOcode);
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1Country", new object[] { _prefix }), LogisticsAddressCountryRegion.find(_address.CountryRegionId).displayName());
            DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt(@"%1Zip", new object[] { _prefix }), _address.ZipCode);
            if (addAddressPostHandler is not null)
            {
                xppPrePostArgs.setArg(@"_prefix", _prefix);
                xppPrePostArgs.setArg(@"_address", _address);
                xppPrePostArgs.setArg(@"_xmlParentNode", _xmlParentNode);
                xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                addAddressPostHandler(xppPrePostArgs);
            }
        }
        finally
        {
            Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::add_Address", 73U);
            if (managedPublisherActivated)
            {
                ManagedSessionState.LeavePublisherScope(@"class:DWAddressHelper.add_Address", 895972010, @"Norrovia");
            }
        }

    }

    [SpecialName]
    public static Stack<int> getSplittedAddressPositions()
    {
        __InitStaticFields();
        return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 2));
    }

    [SpecialName]
    public static void setSplittedAddressPositions(Stack<int> _value)
    {
        __InitStaticFields();
        XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 2), _value);
    }

    [SpecialName]
    public static Stack<int> getAddAddressPositions()
    {
        __InitStaticFields();
        return (Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 3));
    }

    [SpecialName]
    public static void setAddAddressPositions(Stack<int> _value)
    {
        __InitStaticFields();
        XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof (DWAddressHelper).TypeHandle.Value, 3), _value);
    }

    /// <summary>
    /// Used for debugging purposes.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
    internal object __Extensions => ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWAddressHelper), this);

    public class DWAddressHelperCoCHelper
    {
        public static GetSplittedAddressDelegate getSplittedAddressReplacement;
        public static AddAddressDelegate addAddressReplacement;
        public static List<GetSplittedAddressDelegate> getSplittedAddressList = new List<GetSplittedAddressDelegate>();
        public static List<AddAddressDelegate> add_AddressList = new List<AddAddressDelegate>();
        [DebuggerHidden]
        public static object[] callNextGetSplittedAddress(DWAddressHelper instance, LogisticsPostalAddress arg0)
        {
            Stack<int> cachedPositions = DWAddressHelper.getSplittedAddressPositions();
            Stack<int> localCachedPositions = cachedPositions;
            
            bool needPositionCaching = (cachedPositions is not null && getSplittedAddressList is not null && localCachedPositions.Count != 0);
            if (needPositionCaching)
            {
                System.Int32 position = localCachedPositions.Peek();
                if (position < getSplittedAddressList.Count)
                {
                    GetSplittedAddressDelegate __originalMethod = getSplittedAddressList[position];
                    localCachedPositions.Pop();
                    localCachedPositions.Push(position + 1);
                    return __originalMethod(arg0);
                }
            }
            if (getSplittedAddressReplacement is not null)
            {
                return getSplittedAddressReplacement(arg0);
            }
            return DWAddressHelper.getSplittedAddressCore(arg0);
        }

        [DebuggerHidden]
        public static void callNextAddAddress(DWAddressHelper instance, string arg0, LogisticsPostalAddress arg1, XmlNode arg2)
        {
            Stack<int> cachedPositions = DWAddressHelper.getAddAddressPositions();
            Stack<int> localCachedPositions = cachedPositions;
            
            bool needPositionCaching = (cachedPositions is not null && add_AddressList is not null && localCachedPositions.Count != 0);
            if (needPositionCaching)
            {
                System.Int32 position = localCachedPositions.Peek();
                if (position < add_AddressList.Count)
                {
                    AddAddressDelegate __originalMethod = add_AddressList[position];
                    localCachedPositions.Pop();
                    localCachedPositions.Push(position + 1);
                    __originalMethod(arg0, arg1, arg2);
                    return;
                }
            }
            if (addAddressReplacement is not null)
            {
                addAddressReplacement(arg0, arg1, arg2);
                return;
            }
            DWAddressHelper.addAddressCore(arg0, arg1, arg2);
        }

    }

    public delegate void AddAddressDelegate(string p0, LogisticsPostalAddress p1, XmlNode p2);
    public delegate object[] GetSplittedAddressDelegate(LogisticsPostalAddress p0);

    }
}
