using System;
using System.Configuration;

namespace VelneTro.Brk.RealmLib 
{
	/// <summary>
	/// A typed collection of RealmConfigurationDomain to access Domain entries in BESConfiguration.RealmSettings
	/// and properly handle creates, deletes, indexing and convenience 
	/// </summary>
	public class RealmConfigurationDomainCollection : ConfigurationElementCollection
	{
		/// <summary>
		/// Configured Domain Accessor by Element Index
		/// </summary>
		/// <param name="index"></param>
		/// <returns>A RealmConfigurationDomain of domain configuration information at the specified Index</returns>
		public RealmConfigurationDomain this[int index]
		{
			get { return BaseGet(index) as RealmConfigurationDomain; }
			set
			{
				// Replacing at an index removes the existing element first, so the new element
				// takes that position and does not shift the others.
				if (BaseGet(index) != null)
					BaseRemoveAt(index);
				// BaseAdd with an index inserts at that position. An index past the end throws.
				BaseAdd(index, value);
			}
		}

		/// <summary>
		/// Configured Domain Accessor by Element name
		/// </summary>
		/// <param name="key"></param>
		/// <returns>A RealmConfigurationDomain containing a configured BES-Domain relationship of the specified name</returns>
		public RealmConfigurationDomain this[string key]
		{
			get { return BaseGet(key) as RealmConfigurationDomain; }
			set
			{
				// Setting by key removes an existing entry with that name, then appends the value.
				// The replaced entry's position is not kept, and the value's own Name becomes its
				// key, not the indexer key.
				if (BaseGet(key) != null)
					BaseRemove(key);
				BaseAdd(value);
			}
		}


		protected override ConfigurationElement CreateNewElement()
		{
			return new RealmConfigurationDomain();
		}

		protected override object GetElementKey(ConfigurationElement element)
		{
			// Elements are keyed by Name, so two entries with the same name collide and lookups by
			// string use this name.
			return ((RealmConfigurationDomain)element).Name;
		}

		public void Remove(string key)
		{
			// Removing a missing key does nothing instead of throwing.
			if (BaseGet(key) != null)
				BaseRemove(key);
		}

		public void Clear()
		{
			BaseClear();
		}
	}
}
