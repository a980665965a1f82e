/*
 * Chooses which concrete class to build for an XML element whose type can vary. The static
 * constructor fills four lookup tables, each keyed first by namespace and then by name. Each of
 * the four CreateObject methods reads the element's type name from the XML and looks it up in its
 * own table, but an empty type name gets a default class instead. The method for
 * IBaseSignalStringType defers to the string and signal methods before it uses its own table.
 */
using System;
using System.Collections.Generic;
using System.Xml;
namespace base_
{
public static class ClassFactory
	{
		/// <summary>
		/// Each map takes a namespace to an inner map from name to class. A name can sit in several
		/// maps, such as SignalType here and in _ISignalTypeMap, so the same element resolves
		/// whichever interface is asked for.
		/// </summary>
		private static Dictionary<string, Dictionary<string, Type>> _IBaseSignalStringTypeMap;
		private static Dictionary<string, Dictionary<string, Type>> _IDataTypeMap;
		private static Dictionary<string, Dictionary<string, Type>> _ISignalTypeMap;
		private static Dictionary<string, Dictionary<string, Type>> _IStringTypeMap;

		/// <summary>
		/// Runs once, before the first use of any member. Dictionary.Add throws on a repeated key,
		/// so each namespace may appear once per map and each name once per inner map. A duplicate
		/// would make every later use of ClassFactory fail with a type initialization error.
		/// </summary>
		static ClassFactory()
		{
Dictionary<string, Type> map = null;
			_IBaseSignalStringTypeMap = new Dictionary<string, Dictionary<string, Type>>();
			map = new Dictionary<string, Type>();
			map.Add("BaseSignalStringType", typeof(BaseSignalStringType));
			map.Add("StringType", typeof(StringType));
			map.Add("SignalType", typeof(SignalType));
			_IBaseSignalStringTypeMap.Add("http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", map);
			_IDataTypeMap = new Dictionary<string, Dictionary<string, Type>>();
			map = new Dictionary<string, Type>();
			map.Add("DataType", typeof(DataType));
			_IDataTypeMap.Add("http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", map);
			// The second namespace keys its inner maps by lower-case names that map onto the
			// lornerex classes.
			map = new Dictionary<string, Type>();
			map.Add("data", typeof(lornerex.Data));
			_IDataTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", map);
			_ISignalTypeMap = new Dictionary<string, Dictionary<string, Type>>();
			map = new Dictionary<string, Type>();
			map.Add("SignalType", typeof(SignalType));
			_ISignalTypeMap.Add("http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", map);
			map = new Dictionary<string, Type>();
			map.Add("signal", typeof(lornerex.Signal));
			_ISignalTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", map);
			_IStringTypeMap = new Dictionary<string, Dictionary<string, Type>>();
			map = new Dictionary<string, Type>();
			map.Add("StringType", typeof(StringType));
			_IStringTypeMap.Add("http://www.zaldefen.com/CYRILIX_SensorsBase_V3.2", map);
			map = new Dictionary<string, Type>();
			map.Add("string", typeof(lornerex.string_));
			_IStringTypeMap.Add("http://www.zaldefen.com/CYRILIX_GaldeNo_V3.2", map);
		}

		/// <summary>
		/// Because the empty-name case returns here, the nested string and signal factories read
		/// the same non-empty type name and never reach their own default branch. Their results
		/// convert to this interface without a cast. Only if both yield null does the method search
		/// its own map, where the as cast turns an object of another interface into null. Example:
		/// type StringType in the base namespace is found by the string factory, so the last lookup
		/// is skipped.
		/// </summary>
		public static IBaseSignalStringType IBaseSignalStringTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
		{
			IBaseSignalStringType retObj = null;
			string elementType = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent);
			if (elementType == "")
				return new BaseSignalStringType();
			if (retObj == null)
				retObj = IStringTypeCreateObject(xmlParent, context);
			if (retObj == null)
				retObj = ISignalTypeCreateObject(xmlParent, context);
			if (retObj == null)
				retObj = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.CreateObject(_IBaseSignalStringTypeMap, elementType, LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as IBaseSignalStringType;
			return retObj;
		}

		public static IDataType IDataTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
		{
			IDataType retObj = null;
			string elementType = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent);
			// This map has no other factory to try first, so any null from the lookup or the cast
			// is returned as is.
			if (elementType == "")
				return new DataType();
			if (retObj == null)
				retObj = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.CreateObject(_IDataTypeMap, elementType, LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as IDataType;
			return retObj;
		}

		public static ISignalType ISignalTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
		{
			ISignalType retObj = null;
			string elementType = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent);
			if (elementType == "")
				return new SignalType();
			if (retObj == null)
				retObj = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.CreateObject(_ISignalTypeMap, elementType, LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as ISignalType;
			return retObj;
		}

		/// <summary>
		/// IBaseSignalStringTypeCreateObject consults this factory first, so changes here also
		/// alter what that method returns.
		/// </summary>
		public static IStringType IStringTypeCreateObject(System.Xml.XmlElement xmlParent, LiquidTechnologies.Runtime.Net45.SerializationContext context)
		{
			IStringType retObj = null;
			string elementType = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementType(xmlParent);
			if (elementType == "")
				return new StringType();
			if (retObj == null)
				retObj = LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.CreateObject(_IStringTypeMap, elementType, LiquidTechnologies.Runtime.Net45.ClassFactoryHelper.GetElementTypeNamespaceUri(xmlParent), context) as IStringType;
			return retObj;
		}
	}
}
