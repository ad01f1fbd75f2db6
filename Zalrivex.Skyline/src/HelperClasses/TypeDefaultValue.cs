using System;
using System.Runtime;

using System.Xml.Serialization;
using System.Xml.Schema;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>
	/// Default value provider which returns defaults for types if not specified explicitly.
	///	Primarily used to retrieve defaults for empty strings. Override this class to add your own defaults.
	/// </summary>
	[Serializable]
	public class TypeDefaultValue : ITypeDefaultValue
	{
		/// <summary>Standard c'tor</summary>

		public TypeDefaultValue()	        	
		{
		}



		/// <summary>Returns the default value for the type specified, or for String.Empty for
		/// all other types that are non value types.</summary>
		/// <param name="defaultValueType">The type to return the default value for.</param>
		/// <returns>default value for the given type</returns>
		public object DefaultValue(Type defaultValueType)
		{
			return GetDefaultValue(defaultValueType);
		}

		/// <summary>
		/// Gets the default value.
		/// </summary>
		/// <param name="defaultValueType">Type of the default value.</param>
		/// <returns>default value for the given type</returns>
		public static object GetDefaultValue(Type defaultValueType)
		{
			object toReturn = null;
			// Types without a case here fall through and return null, so callers must handle null
			// for them.
			switch (Type.GetTypeCode(defaultValueType))
			{
				case TypeCode.String:
					toReturn = String.Empty;
					break;
				case TypeCode.Boolean:
					toReturn = false;
					break;
				case TypeCode.Byte:
					toReturn = (Byte)0;
					break;
				case TypeCode.DateTime:
					// DateTime.MinValue stands for "no value" because DateTime cannot be null.
					toReturn = DateTime.MinValue;
					break;
				case TypeCode.Decimal:
					toReturn = 0.0M;
					break;
				case TypeCode.Double:
					toReturn = (Double)0.0;
					break;
				case TypeCode.Int16:
					toReturn = (Int16)0;
					break;
				case TypeCode.Int32:
					toReturn = (Int32)0;
					break;
				case TypeCode.Int64:
					toReturn = (Int64)0;
					break;
				// Guid and byte arrays report TypeCode.Object, so they are matched by full type
				// name instead.
				case TypeCode.Object:
					// Other object types, such as classes, match nothing here and return null.
					switch(defaultValueType.UnderlyingSystemType.FullName)
					{
						// special case for Guids.
						case "System.Guid":
							toReturn = System.Guid.Empty;
							break;
                        case "System.Byte[]":
                            // Returns a new empty array on each call, so no caller can change a
                            // shared default.
                            toReturn = new byte[0];
                            break;
					}
					break;
				case TypeCode.Single:
					toReturn = (Single)0.0F;
					break;
			}
			// Nullable types report TypeCode.Object and are not matched by name, so they also get
			// null.
			return toReturn;
		}
	}
}
