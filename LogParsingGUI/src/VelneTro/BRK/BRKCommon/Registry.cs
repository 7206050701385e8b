/*
 * Reads, writes and deletes REG_SZ and REG_DWORD values under the local machine and current user
 * hives through one replaceable singleton. Each public method picks a hive and hands the work to a
 * private helper. The helpers resolve a backslash-separated path with
 * GetRegistryKeyFromRegistryKey, which opens one segment at a time. Reads fall back to a caller
 * default when the key or value is missing, and they throw only on a kind mismatch. Writes take
 * two flags that choose create-only, update-only or create-or-update mode, and a missing path is
 * built through CreateRegistryKeyFromRegistryKey.
 */
namespace VelneTro.BRK.BRKCommon
{
	using System;
	using System.IO;
	using Microsoft.Win32;

	/// <summary>
	/// Registry Wrapper class that is used to easily interact with the Windows Registry. Since the methods are virtual
	/// this class can also be easily mocked with Dependency Injection.
	///
	/// This class is a singleton and is accessible via the instance attribute. It can also be replaced with a new instance
	/// or derived instance by replacing the instance variable with the Dependency Injection Framework of your choice.
	///
	/// NOTE: The Type of "value" affects how it is returned!!!
	///
	/// * For example, Registry Name "Test" of type REG_SZ value "F:\TEST" would be returned as a string
	///
	///   Registry.Instance.GetLocalMachineKeyString(@"SOFTWARE\TORRORA\Test\Test", "Test")
	///
	/// * For example, Registry Name: "Test" of type REG_DWORD value 3 would be returned as an int
	///
	///   Registry.Instance.GetLocalMachineKeyInteger(@"SOFTWARE\TORRORA\Test\Test", "Test")
	///
	/// </summary>
	internal class Registry
	{
		/// <summary>
		/// This is a singleton - so we should have only one of them!
		/// </summary>
		private static Registry instance;

		/// <summary>
		/// Returns a reference to the singleton instance of the class
		/// </summary>
		public static Registry Instance
		{
			get
			{
				// The instance is built on the first read, and again on the next read after the
				// setter has stored null.
				if (instance == null)
				{
					instance = new Registry();
				}
				return instance;
			}
			// Replaces the object that every later Instance read returns.
			set { instance = value; }
		}

		/// <summary>
		/// Maintain singleton behavior
		/// </summary>
		private Registry()
		{
		}

		/// <summary>
		/// Without a default, a missing key or value yields null, so the caller has to check for
		/// null.
		/// </summary>
		public virtual string GetLocalMachineKeyString(string key, string value)
		{
			return GetKeyString(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.LocalMachine), value, null);
		}

		public virtual string GetLocalMachineKeyString(string key, string value, string defaultValue)
		{
			return GetKeyString(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.LocalMachine), value, defaultValue);
		}

		public virtual string GetCurrentUserKeyString(string key, string value)
		{
			return GetKeyString(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.CurrentUser), value, null);
		}

		public virtual string GetCurrentUserKeyString(string key, string value, string defaultValue)
		{
			return GetKeyString(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.CurrentUser), value, defaultValue);
		}

		/// <summary>
		/// Returns defaultValue when the path did not resolve or the value is absent. It throws
		/// ApplicationException only when the value exists with a kind other than REG_SZ, so
		/// REG_EXPAND_SZ and REG_MULTI_SZ values are rejected too.
		/// </summary>
		private string GetKeyString(RegistryKey registryKey, string valueName, string defaultValue)
		{
			if (registryKey == null)
			{
				return defaultValue;
			}

			object registryValue = registryKey.GetValue(valueName);
			if (registryValue == null)
			{
				return defaultValue;
			}

			// GetValueKind runs only after the null check, because asking for the kind of a
			// missing value throws instead of returning a kind.
			if (registryKey.GetValueKind(valueName) != RegistryValueKind.String)
			{
				throw new ApplicationException("Registry value '" + valueName + "'is not a string");
			}

			return (string)registryValue;
		}

		/// <summary>
		/// A stored 0 and a missing value both return 0 here; DoesLocalMachineKeyContainValue tells
		/// the two apart.
		/// </summary>
		public virtual int GetLocalMachineKeyInteger(string key, string value)
		{
			return GetKeyInteger(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.LocalMachine), value, 0);
		}

		public virtual int GetLocalMachineKeyInteger(string key, string value, int defaultValue)
		{
			return GetKeyInteger(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.LocalMachine), value, defaultValue);
		}

		public virtual int GetCurrentUserKeyInteger(string key, string value)
		{
			return GetKeyInteger(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.CurrentUser), value, 0);
		}

		public virtual int GetCurrentUserKeyInteger(string key, string value, int defaultValue)
		{
			return GetKeyInteger(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.CurrentUser), value, defaultValue);
		}

		/// <summary>
		/// Same contract as GetKeyString, but for REG_DWORD. A REG_QWORD value fails the kind check
		/// rather than being narrowed to int.
		/// </summary>
		private int GetKeyInteger(RegistryKey registryKey, string valueName, int defaultValue)
		{
			if (registryKey == null)
			{
				return defaultValue;
			}

			object registryValue = registryKey.GetValue(valueName);
			if (registryValue == null)
			{
				return defaultValue;
			}

			if (registryKey.GetValueKind(valueName) != RegistryValueKind.DWord)
			{
				throw new ApplicationException("Registry value '" + valueName + "'is not an integer");
			}

			// GetValue returns a REG_DWORD as a boxed int, so this unboxing cast succeeds once the
			// kind check has passed.
			return (int)registryValue;
		}

		public virtual bool DoesLocalMachineKeyContainValue(string key, string valueName)
		{
			return DoesKeyContainValue(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.LocalMachine), valueName);
		}

		public virtual bool DoesCurrentUserKeyContainValue(string key, string valueName)
		{
			return DoesKeyContainValue(GetRegistryKeyFromRegistryKey(key, Microsoft.Win32.Registry.CurrentUser), valueName);
		}

		private bool DoesKeyContainValue(RegistryKey registryKey, string valueName)
		{
			if (registryKey == null)
			{
				return false;
			}

			// A value of any kind counts, including an empty string, because only a missing value
			// makes GetValue return the null default.
			return (registryKey.GetValue(valueName, null) != null);
		}

		/// <summary>
		/// Returns the key named by keyToGet under keyToSearchIn, or null as soon as a segment is
		/// missing. For "SOFTWARE\A\B" it opens SOFTWARE from the hive, then opens A and closes
		/// SOFTWARE, then opens B and closes A, and returns B still open. An empty or
		/// separator-only path returns keyToSearchIn itself.
		/// </summary>
		private RegistryKey GetRegistryKeyFromRegistryKey(string keyToGet, RegistryKey keyToSearchIn, bool writable = false)
		{
			RegistryKey returnKey = keyToSearchIn;
			string[] keyArray = keyToGet.Split(new char[] { Path.DirectorySeparatorChar });
			foreach (String subKey in keyArray)
			{
				// Empty segments from doubled, leading or trailing separators are skipped, so
				// "\A\\B" resolves like "A\B".
				if (subKey.Length > 0)
				{
					RegistryKey parentKey = returnKey;
					returnKey = returnKey.OpenSubKey(subKey, writable);
					// The parent is closed only once the child has been opened from it. The
					// starting key is left open because the caller passed it in.
					if (parentKey != keyToSearchIn)
					{
						parentKey.Close();
					}
				}

				if (returnKey == null)
				{
					break;
				}
			}
			return returnKey;
		}

		/// <summary>
		/// Update mode: the key and the value must both exist already, or ApplicationException is
		/// thrown.
		/// </summary>
		public virtual void UpdateLocalMachineString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, false, true);
		}

		public virtual void UpdateCurrentUserString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, false, true);
		}

		/// <summary>
		/// Create mode: missing keys along the path are created, but an existing value throws
		/// instead of being overwritten.
		/// </summary>
		public virtual void CreateLocalMachineString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, true, false);
		}

		public virtual void CreateCurrentUserString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, true, false);
		}

		/// <summary>
		/// Create-or-update mode: neither a missing path nor an existing value stops the write,
		/// though an existing value of another kind still throws.
		/// </summary>
		public virtual void CreateOrUpdateLocalMachineString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, true, true);
		}

		public virtual void CreateOrUpdateCurrentUserString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, true, true);
		}

		private void SetString(RegistryKey parentKey, string keyPath, string valueName, string value, bool allowCreationOfKeyAndValue, bool allowOverwritingExistingValue)
		{
			if (parentKey == null)
			{
				throw new ApplicationException("Invalid parentKey parameter.");
			}

			// A null keyPath or valueName fails here with NullReferenceException rather than with
			// the ApplicationException below.
			if (keyPath.Length < 1 || valueName.Length < 1)
			{
				throw new ApplicationException("Key path and value name are required to set a value.");
			}

			// Get the key where we should set the string.
			RegistryKey registryKey = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);
			// The writable lookup runs first even in create mode, so an existing path is reused
			// and creation starts only when some segment is missing.
			if (registryKey == null)
			{
				if (allowCreationOfKeyAndValue)
				{
					registryKey = CreateRegistryKeyFromRegistryKey(keyPath, parentKey);
				}
				else
				{
					throw new ApplicationException("Key path '" + keyPath + "' does not exist.");
				}
			}

			// Check for existing value, and data type
			if (registryKey.GetValue(valueName, null) != null)
			{
				if (!allowOverwritingExistingValue)
				{
					throw new ApplicationException("Value '" + valueName + "' already exists for Key path '" + keyPath + "'.");
				}

				// Only a value that is already REG_SZ can be overwritten, so this method never
				// changes a value's kind.
				if (registryKey.GetValueKind(valueName) != RegistryValueKind.String)
				{
					throw new ApplicationException("Value type is not a string for Key path '" + keyPath + "' and value name '" + valueName + "'.");
				}
			}
			else
			{
				// In update mode a missing value is an error even though its key exists.
				if (!allowCreationOfKeyAndValue)
				{
					throw new ApplicationException("Value '" + valueName + "' not found in Key path '" + keyPath + "'.");
				}
			}

			// Reached only when the flag checks passed: either an existing REG_SZ with overwriting
			// allowed, or a new value with creation allowed.
			registryKey.SetValue(valueName, value, RegistryValueKind.String);
		}

		public virtual void UpdateLocalMachineInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, false, true);
		}

		public virtual void UpdateCurrentUserInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, false, true);
		}

		public virtual void CreateLocalMachineInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, true, false);
		}

		public virtual void CreateCurrentUserInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, true, false);
		}

		public virtual void CreateOrUpdateLocalMachineInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, true, true);
		}

		public virtual void CreateOrUpdateCurrentUserInteger(string key, string valueName, int value)
		{
			SetInteger(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, true, true);
		}

		/// <summary>
		/// Mirrors SetString with the same flag rules, but requires and writes REG_DWORD, so an
		/// existing string value with the same name blocks the write.
		/// </summary>
		private void SetInteger(RegistryKey parentKey, string keyPath, string valueName, int value, bool allowCreationOfKeyAndValue, bool allowOverwritingExistingValue)
		{
			if (parentKey == null)
			{
				throw new ApplicationException("Invalid parentKey parameter.");
			}

			if (keyPath.Length < 1 || valueName.Length < 1)
			{
				throw new ApplicationException("Key path and value name are required to set a value.");
			}

			// Get the key where we should set the integer.
			RegistryKey registryKey = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);
			if (registryKey == null)
			{
				if (allowCreationOfKeyAndValue)
				{
					registryKey = CreateRegistryKeyFromRegistryKey(keyPath, parentKey);
				}
				else
				{
					throw new ApplicationException("Key path '" + keyPath + "' does not exist.");
				}
			}

			// Check for existing value, and data type
			if (registryKey.GetValue(valueName, null) != null)
			{
				if (!allowOverwritingExistingValue)
				{
					throw new ApplicationException("Value '" + valueName + "' already exists for Key path '" + keyPath + "'.");
				}

				if (registryKey.GetValueKind(valueName) != RegistryValueKind.DWord)
				{
					throw new ApplicationException("Value type is not an integer for Key path '" + keyPath + "' and value name '" + valueName + "'.");
				}
			}
			else
			{
				if (!allowCreationOfKeyAndValue)
				{
					throw new ApplicationException("Value '" + valueName + "' not found in Key path '" + keyPath + "'.");
				}
			}

			registryKey.SetValue(valueName, value, RegistryValueKind.DWord);
		}

		/// <summary>
		/// Walks the path like GetRegistryKeyFromRegistryKey, but opens each segment writable and
		/// creates it when it is missing. It returns the deepest key still open. Intermediate keys
		/// are closed as the walk advances, and keyToSearchIn is never closed.
		/// </summary>
		private RegistryKey CreateRegistryKeyFromRegistryKey(string keyToGet, RegistryKey keyToSearchIn)
		{
			RegistryKey returnKey = keyToSearchIn;
			RegistryKey currentKey = null;
			string[] keyArray = keyToGet.Split(new char[] { Path.DirectorySeparatorChar });
			foreach (String subKey in keyArray)
			{
				if (subKey.Length > 0)
				{
					// currentKey is not reset for each segment. After the first segment, an empty
					// one leaves currentKey equal to returnKey, so nothing is created or closed
					// and the walk stays on the same key.
					currentKey = returnKey.OpenSubKey(subKey, true);
				}

				// CreateSubKey creates the missing segment and returns it opened for writing, so
				// the next segment can be created beneath it.
				if (currentKey == null)
				{
					currentKey = returnKey.CreateSubKey(subKey);
				}
				if (currentKey != returnKey && returnKey != keyToSearchIn)
				{
					returnKey.Close();
				}
				returnKey = currentKey;
			}
			return returnKey;
		}

		public virtual void DeleteLocalMachineKey(string keyPath)
		{
			DeleteKey(Microsoft.Win32.Registry.LocalMachine, keyPath);
		}

		public virtual void DeleteCurrentUserKey(string keyPath)
		{
			DeleteKey(Microsoft.Win32.Registry.CurrentUser, keyPath);
		}

		/// <summary>
		/// For "A\B\C" this opens "A\B" writable and deletes C with everything below it; a
		/// single-segment path deletes directly under the hive. A parent that does not resolve
		/// returns silently, while DeleteSubKeyTree throws when the last segment does not exist.
		/// </summary>
		private void DeleteKey(RegistryKey parentKey, string keyPath)
		{
			if (parentKey == null || keyPath == null || keyPath.Length < 1)
			{
				return;
			}

			// Split key path into blocks, go up to 1 before the last block.
			String[] splitKeyPath = keyPath.Split(new char[] { Path.DirectorySeparatorChar });
			// Only a path with two or more segments needs its parent opened, and the joined parent
			// path drops the last segment.
			if (splitKeyPath.Length >= 2)
			{
				// Join the blocks into a string path, go up to 1 before the last block.
				string joinedKeyPath = string.Join("\\", splitKeyPath, 0, splitKeyPath.Length - 1);
				parentKey = GetRegistryKeyFromRegistryKey(joinedKeyPath, parentKey, true);

				// If we failed to get the parent key, just leave because we cant do
				// anything.
				if (parentKey == null)
				{
					return;
				}
			}

			// Delete the last block of the key path below its parent.
			parentKey.DeleteSubKeyTree(splitKeyPath[splitKeyPath.Length - 1]);
			parentKey.Close();
		}

		public virtual void DeleteLocalMachineValue(string keyPath, string valueName)
		{
			DeleteValue(Microsoft.Win32.Registry.LocalMachine, keyPath, valueName);
		}

		public virtual void DeleteCurrentUserValue(string keyPath, string valueName)
		{
			DeleteValue(Microsoft.Win32.Registry.CurrentUser, keyPath, valueName);
		}

		/// <summary>
		/// A null or empty keyPath deletes the value on the hive itself. A path that does not
		/// resolve returns without doing anything.
		/// </summary>
		private void DeleteValue(RegistryKey parentKey, string keyPath, string valueName)
		{
			if (parentKey == null || valueName == null || valueName.Length < 1)
			{
				return;
			}

			if (keyPath != null && keyPath.Length > 0)
			{
				parentKey = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);

				// If we failed to get the parent key, just leave because we cant do
				// anything.
				if (parentKey == null)
				{
					return;
				}
			}

			// Passing false turns a missing value into a no-op instead of an exception.
			parentKey.DeleteValue(valueName, false);
			parentKey.Close();
		}
	}
}
