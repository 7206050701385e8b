using System.Configuration;

namespace VelneTro.Brk.RealmLib
{
	/// <summary>
	/// A typed configuration element, containing information about a single Domain (BES/Domain relationship)
	/// </summary>
	public class RealmConfigurationDomain : ConfigurationElement
	{
		/// <summary>
		/// Gets/Sets the Name of the domain configured in Managemnt/Administration or BESConfig
		/// </summary>
		[ConfigurationProperty("name", IsRequired=true)]
		public string Name
		{
			// The required attribute makes loading fail when "name" is missing. The as-cast gives
			// null only if the stored value is not a string.
			get { return this["name"] as string; }
			set { this["name"] = value; }
		}
		/// <summary>
		/// Gets/Sets the DNS Name or IP Address of the BESserver hosting the domain
		/// </summary>
		[ConfigurationProperty("hostname", IsRequired=true)]
		public string HostName
		{
			get { return this["hostname"] as string; }
			set { this["hostname"] = value; }

		}
		/// <summary>
		/// Gets/Sets the port configured on the BESServer for BESAdmin SOAP Requests
		/// eg 'https://example.net/enterprise/admin', the port here would be 443.
		/// </summary>
		[ConfigurationProperty("port", IsRequired = false, DefaultValue = -1)]
		public int Port
		{
			// The cast is safe because DefaultValue supplies -1 when the attribute is absent. -1
			// is the value callers see for an unset port.
			get { return (int)this["port"]; }
			set { this["port"] = value; }
		}	
	}
}
