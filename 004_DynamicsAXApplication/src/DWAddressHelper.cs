using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
	[CompilerType(CompilerElementType.Class)]
	public class DWAddressHelper : XppObjectBase
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		public static readonly int __k_DWAddressHelperId;

		[GeneratedCode("xppc", "7.0.0.0")]
		static DWAddressHelper()
		{
			try
			{
				__k_DWAddressHelperId = PredefinedFunctions.ClassName2Id(typeof(DWAddressHelper).Name);
			}
			catch (Exception ex)
			{
				throw new ApplicationException("InvalidObjectIDAssignment: No ID could be assigned by runtime", ex);
			}
		}

		[DebuggerHidden]
		public DWAddressHelper()
		{
		}

		public override int handle()
		{
			return __k_DWAddressHelperId;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.RootHidden)]
		internal object __Extensions
		{
			get
			{
				return ExtensionClassDebugSupport.GetExtensionsOnObject(typeof(DWAddressHelper), this);
			}
		}

		private static void __InitStaticFields()
		{
			if (!__k_staticFieldsInitialized)
			{
				//No Static Fields
				__k_staticFieldsInitialized = true;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		protected static bool __k_staticFieldsInitialized
		{
			get
			{
				return CastHelper.ToBoolean(XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 1)));
			}
			set
			{
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 1), value);
			}
		}
		[DebuggerHidden]
		public static object[] getSplittedAddress(LogisticsPostalAddress _address)
		{
			try
			{
				if (getSplittedAddressCallStack == null)
					getSplittedAddressCallStack = new System.Collections.Generic.Stack<int>();
				getSplittedAddressCallStack.Push(0);
				return DWAddressHelperCoCHelper.callGetSplittedAddress(null,_address);
			}
			finally
			{
				getSplittedAddressCallStack.Pop();
			}
		}

		public delegate object[] DWAddressHelperCoCDgt_01(LogisticsPostalAddress p0);
		public class DWAddressHelperCoCHelper
		{
			public static System.Collections.Generic.List<DWAddressHelperCoCDgt_01> getSplittedAddressList = new System.Collections.Generic.List<DWAddressHelperCoCDgt_01>();
			public static System.Collections.Generic.List<DWAddressHelperCoCDgt_02> add_AddressList = new System.Collections.Generic.List<DWAddressHelperCoCDgt_02>();

			[DebuggerHidden]
			public static object[] callGetSplittedAddress(DWAddressHelper instance, LogisticsPostalAddress arg0)
			{
				System.Collections.Generic.Stack<int> stack = DWAddressHelper.getSplittedAddressCallStack;
				System.Collections.Generic.Stack<int> s = stack;
				if (stack != null && getSplittedAddressList != null && s.Count != 0)
				{
					int i;
					if ((i = s.Peek()) < getSplittedAddressList.Count)
					{
						DWAddressHelperCoCDgt_01 dgt = getSplittedAddressList[i];
						LogisticsPostalAddress _address = arg0;
						s.Pop();
						s.Push(i + 1);
						return dgt(_address);
					}
				}
				return DWAddressHelper.getSplittedAddressImpl(arg0);
			}

			[DebuggerHidden]
			public static void callAdd_Address(DWAddressHelper instance, string arg0, LogisticsPostalAddress arg1, XmlNode arg2)
			{
				System.Collections.Generic.Stack<int> stack = DWAddressHelper.add_AddressCallStack;
				System.Collections.Generic.Stack<int> s = stack;
				if (stack != null && add_AddressList != null && s.Count != 0)
				{
					int i;
					if ((i = s.Peek()) < add_AddressList.Count)
					{
						DWAddressHelperCoCDgt_02 dgt = add_AddressList[i];
						string _prefix = arg0;
						LogisticsPostalAddress _address = arg1;
						XmlNode _xmlParentNode = arg2;
						s.Pop();
						s.Push(i + 1);
						dgt(_prefix, _address, _xmlParentNode);
						return;
					}
				}
				DWAddressHelper.add_AddressImpl(arg0, arg1, arg2);
			}

		}

		public static object[] getSplittedAddressImpl(LogisticsPostalAddress _address)
		{
			XppPrePostArgs xppPrePostArgs = null;

			__InitStaticFields();
			object[] result;
			try
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::getSplittedAddress", 54U);
				//#END_XPP_METHOD_INSTRUMENTATION
				getSplittedAddress_stackFrame getSplittedAddress_stackFrame = new getSplittedAddress_stackFrame();
				getSplittedAddress_stackFrame._address = _address;
				if (getSplittedAddress_PreEventHandler != null || getSplittedAddress_PostEventHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (getSplittedAddress_PreEventHandler != null)
					{
						xppPrePostArgs.addArg(@"_address", _address);
						getSplittedAddress_PreEventHandler(xppPrePostArgs);
						{
							object tmp = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_address"));
							LogisticsPostalAddress _this;
							Common common = tmp != null && tmp.GetType() != typeof(Common) ? tmp as Common : null;
							if (common != null)
							{
								_this = (LogisticsPostalAddress)common.GetMapTable();
							}
							else
							{
								_this = new LogisticsPostalAddress();
								_this.SetNullCursor();
							}
							_address = _this;
						}
					}
				}
				getSplittedAddress_stackFrame._address = _address;
				getSplittedAddress_stackFrame.street = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.streetSub = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.streetLine1Len = 0;
				getSplittedAddress_stackFrame.curPos = 0;
				getSplittedAddress_stackFrame.nextPos = 1;
				getSplittedAddress_stackFrame.firstStreet = true;
				getSplittedAddress_stackFrame.c = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.address1 = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.address2 = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.houseNumber = PredefinedFunctions.GetNullString();
				getSplittedAddress_stackFrame.street = EdtHelper.GetEdtStringTruncated(getSplittedAddress_stackFrame._address.Street, "LogisticsAddressStreet");
				while (true)
				{
					if (getSplittedAddress_stackFrame.nextPos == 0)
					{
						break;
					}
					getSplittedAddress_stackFrame.nextPos = PredefinedFunctions.StrScan(getSplittedAddress_stackFrame.street, "\n", getSplittedAddress_stackFrame.curPos + 1, PredefinedFunctions.Strlen(getSplittedAddress_stackFrame.street));
					if (getSplittedAddress_stackFrame.nextPos == 0)
					{
						getSplittedAddress_stackFrame.streetSub = PredefinedFunctions.Substr(getSplittedAddress_stackFrame.street, getSplittedAddress_stackFrame.curPos + 1, PredefinedFunctions.Strlen(getSplittedAddress_stackFrame.street));
						getSplittedAddress_stackFrame.assignStreetLine();
					}
					else
					{
						getSplittedAddress_stackFrame.streetSub = PredefinedFunctions.Substr(getSplittedAddress_stackFrame.street, getSplittedAddress_stackFrame.curPos + 1, getSplittedAddress_stackFrame.nextPos - getSplittedAddress_stackFrame.curPos - 1);
						getSplittedAddress_stackFrame.assignStreetLine();
					}
					getSplittedAddress_stackFrame.curPos = getSplittedAddress_stackFrame.nextPos;
				}
				string address1 = getSplittedAddress_stackFrame.address1;
				string address2 = getSplittedAddress_stackFrame.address2;
				string houseNumber = getSplittedAddress_stackFrame.houseNumber;
                object[] containerArray = new object[3];
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(houseNumber), 2, containerArray);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(address2), 1, containerArray);
				PredefinedFunctions.AddToContainer(PredefinedFunctions.ContainerPack(address1), 0, containerArray);
				result = containerArray;
				if (getSplittedAddress_PostEventHandler != null)
				{
					xppPrePostArgs.setArg(@"_address", _address);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					xppPrePostArgs.setReturnValue(result);
					getSplittedAddress_PostEventHandler(xppPrePostArgs);
					{
						object tmp = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_address"));
						LogisticsPostalAddress _this;
						Common common = tmp != null && tmp.GetType() != typeof(Common) ? tmp as Common : null;
						if (common != null)
						{
							_this = (LogisticsPostalAddress)common.GetMapTable();
						}
						else
						{
							_this = new LogisticsPostalAddress();
							_this.SetNullCursor();
						}
						_address = _this;
					}
					result = CastHelper.ObjectToContainer(xppPrePostArgs.getReturnValue());
				}
			}
			finally
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::getSplittedAddress", 54U);
				//#END_XPP_METHOD_INSTRUMENTATION
			}
			return result;
		}
		[DebuggerHidden]
		public static void add_Address(string _prefix, LogisticsPostalAddress _address, XmlNode _xmlParentNode)
		{
			try
			{
				if (add_AddressCallStack == null)
					add_AddressCallStack = new System.Collections.Generic.Stack<int>();
				add_AddressCallStack.Push(0);
				DWAddressHelperCoCHelper.callAdd_Address(null,_prefix, _address, _xmlParentNode);
			}
			finally
			{
				add_AddressCallStack.Pop();
			}
		}

		public delegate void DWAddressHelperCoCDgt_02(string p0, LogisticsPostalAddress p1, XmlNode p2);

		public static void add_AddressImpl(string _prefix, LogisticsPostalAddress _address, XmlNode _xmlParentNode)
		{
			XppPrePostArgs xppPrePostArgs = null;

			__InitStaticFields();
			try
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::add_Address", 73U);
				//#END_XPP_METHOD_INSTRUMENTATION
				if (add_Address_PreEventHandler != null || add_Address_PostEventHandler != null)
				{
					xppPrePostArgs = new XppPrePostArgs(null);
					if (add_Address_PreEventHandler != null)
					{
						xppPrePostArgs.addArg(@"_prefix", _prefix);
						xppPrePostArgs.addArg(@"_address", _address);
						xppPrePostArgs.addArg(@"_xmlParentNode", _xmlParentNode);
						add_Address_PreEventHandler(xppPrePostArgs);
						_prefix = CastHelper.ObjectToString(xppPrePostArgs.getArg(@"_prefix"));
						{
							object tmp = CastHelper.ObjectToCommon(xppPrePostArgs.getArg(@"_address"));
							LogisticsPostalAddress _this;
							Common common = tmp != null && tmp.GetType() != typeof(Common) ? tmp as Common : null;
							if (common != null)
							{
								_this = (LogisticsPostalAddress)common.GetMapTable();
							}
							else
							{
								_this = new LogisticsPostalAddress();
								_this.SetNullCursor();
							}
							_address = _this;
						}
						_xmlParentNode = (XmlNode)(xppPrePostArgs.getArg(@"_xmlParentNode"));
					}
				}
				string street = PredefinedFunctions.GetNullString();
				string address2 = PredefinedFunctions.GetNullString();
				string houseNumber = PredefinedFunctions.GetNullString();
                object[] splittedArray = getSplittedAddress(_address);
				street = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedArray, 1));
				address2 = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedArray, 2));
				houseNumber = CastHelper.ObjectToString(PredefinedFunctions.qpeek(splittedArray, 3));
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1Address", _prefix), street);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1Address2", _prefix), address2);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1HouseNumber", _prefix), houseNumber);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1City", _prefix), _address.City);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1State", _prefix), _address.State);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1CountryCode", _prefix), LogisticsAddressCountryRegion.find(_address.CountryRegionId).ISOcode);
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1Country", _prefix), LogisticsAddressCountryRegion.find(_address.CountryRegionId).displayName());
				DWXmlHelper.add_Field(_xmlParentNode, PredefinedFunctions.strfmt("%1Zip", _prefix), _address.ZipCode);
				if (add_Address_PostEventHandler != null)
				{
					xppPrePostArgs.setArg(@"_prefix", _prefix);
					xppPrePostArgs.setArg(@"_address", _address);
					xppPrePostArgs.setArg(@"_xmlParentNode", _xmlParentNode);
					xppPrePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
					add_Address_PostEventHandler(xppPrePostArgs);
					_prefix = CastHelper.ObjectToString((xppPrePostArgs.getArg(@"_prefix")));
					{
						object tmp = CastHelper.ObjectToCommon((xppPrePostArgs.getArg(@"_address")));
						LogisticsPostalAddress _this;
						Common common = tmp != null && tmp.GetType() != typeof(Common) ? tmp as Common : null;
						if (common != null)
						{
							_this = (LogisticsPostalAddress)common.GetMapTable();
						}
						else
						{
							_this = new LogisticsPostalAddress();
							_this.SetNullCursor();
						}
						_address = _this;
					}
					_xmlParentNode = (XmlNode)(xppPrePostArgs.getArg(@"_xmlParentNode"));
				}
			}
			finally
			{
				//#BEGIN_XPP_METHOD_INSTRUMENTATION
				Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit(@"xppSource://Source/Norrovia\AxClass_DWAddressHelper.xpp", @"Dynamics.AX.Application.DWAddressHelper::add_Address", 73U);
				//#END_XPP_METHOD_INSTRUMENTATION
			}
		}
		public static XppPrePostDelegate getSplittedAddress_PreEventHandler;
		public static XppPrePostDelegate getSplittedAddress_PostEventHandler;
		public static XppPrePostDelegate add_Address_PreEventHandler;
		public static XppPrePostDelegate add_Address_PostEventHandler;

		private sealed class getSplittedAddress_stackFrame
		{
			public LogisticsPostalAddress _address;
			public string street;
			public string streetSub;
			public int streetLine1Len;
			public int curPos;
			public int nextPos;
			public bool firstStreet;
			public string c;
			public string address1;
			public string address2;
			public string houseNumber;
			public getSplittedAddress_stackFrame()
			{
			}
			public void assignStreetLine()
			{
				if (firstStreet)
				{
					address1 = streetSub;
					firstStreet = false;
				}
				else if (EqualHelper.Equal(address2, ""))
				{
					address2 = streetSub;
				}
				else
				{
					houseNumber = streetSub;
				}
			}
		}
		public static System.Collections.Generic.Stack<int> getSplittedAddressCallStack
		{
			get
			{
				__InitStaticFields();
				return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 2));
			}
			set
			{
				__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 2), value);
			}
		}
		public static System.Collections.Generic.Stack<int> add_AddressCallStack
		{
			get
			{
				__InitStaticFields();
				return (System.Collections.Generic.Stack<int>)XppSessionStaticVariableHelper.GetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 3));
			}
			set
			{
				__InitStaticFields();
				XppSessionStaticVariableHelper.SetObjectInSession(XppSessionStaticVariableHelper.GetKey((long)typeof(DWAddressHelper).TypeHandle.Value, 3), value);
			}
		}
	}
}
