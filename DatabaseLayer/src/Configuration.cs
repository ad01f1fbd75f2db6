/*
 * Holds one configuration entry: a key and a value string, a data type given both as a string and
 * as a ConfigurationDataType, a string of available values, two view flags and an optional portal.
 * Every property reads and writes through a static OpenAccessEnhancedGet_ or
 * OpenAccessEnhancedSet_ helper that takes the instance, so code that assigns a private field
 * directly skips whatever those helpers do. The helpers are named after the fields, so renaming a
 * field means renaming its helper pair too.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class Configuration
	{
		private System.Guid _configurationId;
		
		public virtual System.Guid ConfigurationId
		{
			get
			{
				return OpenAccessEnhancedGet_configurationId(this);
			}
			set
			{
				OpenAccessEnhancedSet_configurationId(this, value);
			}
		}
		
		private string _key;
		
		public virtual string Key
		{
			get
			{
				return OpenAccessEnhancedGet_key(this);
			}
			set
			{
				OpenAccessEnhancedSet_key(this, value);
			}
		}
		
		private string _value;
		
		public virtual string Value
		{
			get
			{
				return OpenAccessEnhancedGet_value(this);
			}
			set
			{
				OpenAccessEnhancedSet_value(this, value);
			}
		}
		
		/// <summary>
		/// Nullable, so null means no portal id is stored; it sits beside the Portal reference, and
		/// each of the two has its own helper pair.
		/// </summary>
		private System.Guid? _portalId;
		
		public virtual System.Guid? PortalId
		{
			get
			{
				return OpenAccessEnhancedGet_portalId(this);
			}
			set
			{
				OpenAccessEnhancedSet_portalId(this, value);
			}
		}
		
		private string _dataType;
		
		public virtual string DataType
		{
			get
			{
				return OpenAccessEnhancedGet_dataType(this);
			}
			set
			{
				OpenAccessEnhancedSet_dataType(this, value);
			}
		}
		
		private string _availableValues;
		
		public virtual string AvailableValues
		{
			get
			{
				return OpenAccessEnhancedGet_availableValues(this);
			}
			set
			{
				OpenAccessEnhancedSet_availableValues(this, value);
			}
		}

		private bool _hostCanView;

		public virtual bool HostCanView
		{
			get
			{
				return OpenAccessEnhancedGet_hostCanView(this);
			}
			set
			{
				OpenAccessEnhancedSet_hostCanView(this, value);
			}
		}

		private bool _portalCanView;

		public virtual bool PortalCanView
		{
			get
			{
				return OpenAccessEnhancedGet_portalCanView(this);
			}
			set
			{
				OpenAccessEnhancedSet_portalCanView(this, value);
			}
		}

		private ConfigurationDataType _configurationDataType;
		
		public virtual ConfigurationDataType ConfigurationDataType
		{
			get
			{
				return OpenAccessEnhancedGet_configurationDataType(this);
			}
			set
			{
				OpenAccessEnhancedSet_configurationDataType(this, value);
			}
		}
		
		private Portal _portal;
		
		public virtual Portal Portal
		{
			get
			{
				return OpenAccessEnhancedGet_portal(this);
			}
			set
			{
				OpenAccessEnhancedSet_portal(this, value);
			}
		}
	}
}
