/*
 * Reads and writes string and integer values under HKEY_LOCAL_MACHINE and HKEY_CURRENT_USER, and
 * deletes keys and values. Each public method picks a hive and passes it to a private helper.
 * Backslash-separated paths are resolved by GetRegistryKeyFromRegistryKey, while writes that may
 * create keys go through CreateRegistryKeyFromRegistryKey. Reads return a default when the key or
 * value is missing but throw when a value has the wrong kind. The Create, Update and
 * CreateOrUpdate setters differ only in two flags that decide whether a missing key or value may
 * be created and whether an existing value may be overwritten.
 */
using System;
using Microsoft.Win32;

namespace VelneTro.BRK.BRKCommon
{
	public class Registry
	{

		private static Registry instance = null;

		/// <summary>
		/// Created on first read; the setter can put another object in its place, and the public
		/// methods are virtual.
		/// </summary>
		public static Registry Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new Registry();
				}
				return instance;
			}

			set
			{
				instance = value;
			}
		}

		private Registry()
		{ }

		public virtual string GetLocalMachineKeyString(string key, string value)
		{
			// The overloads without a default return null when the key or value is absent.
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

		private string GetKeyString(RegistryKey registryKey, string valueName, string defaultValue)
		{
			// A missing key is not an error: the caller's default comes back.
			if (registryKey == null)
				return defaultValue;

			// The opened key is disposed here, so each read opens the path afresh.
			using (registryKey)
			{
				object rawValue = registryKey.GetValue(valueName);

				if (rawValue == null)
					return defaultValue;

				// A value that exists with another kind, such as a DWORD or an expandable string,
				// throws instead of returning the default.
				if (registryKey.GetValueKind(valueName) != RegistryValueKind.String)
				{
					throw new ApplicationException("Registry value '" + valueName + "'is not a string");
				}

				return (string)rawValue;
			}
		}

		public virtual int GetLocalMachineKeyInteger(string key, string value)
		{
			// Without a default, an absent key or value reads as 0, the same as a stored 0; use
			// DoesLocalMachineKeyContainValue to tell them apart.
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

		private int GetKeyInteger(RegistryKey registryKey, string valueName, int defaultValue)
		{

			if (registryKey == null)
				return defaultValue;

			using (registryKey)
			{
				object rawValue = registryKey.GetValue(valueName);

				if (rawValue == null)
					return defaultValue;

				// Only DWORD is accepted; a QWORD or a numeric string throws.
				if (registryKey.GetValueKind(valueName) != RegistryValueKind.DWord)
				{
					throw new ApplicationException("Registry value '" + valueName + "'is not an integer");
				}

				// GetValue returns a DWORD as an int, so the cast holds for every value that
				// passed the kind check.
				return (int)rawValue;
			}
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
				return false;

			using (registryKey)
			{
				// True for a value of any kind, including an empty string or zero; only absence
				// gives false.
				return (!(registryKey.GetValue(valueName, null) == null));
			}
		}

		/// <summary>
		/// Walks a backslash-separated path one segment at a time. Empty segments are skipped, so
		/// "A\\\\B" and "\\A\\B" resolve like "A\\B". Returns null as soon as any segment is
		/// missing. Keys are opened writable only for a write; each key on the path but the hive
		/// is closed once the next one is open.
		/// </summary>
		private RegistryKey GetRegistryKeyFromRegistryKey(string keyToGet, RegistryKey keyToSearchIn, bool writable = false)
		{
			RegistryKey regKey = keyToSearchIn;
			foreach (string keyPath in keyToGet.Split(new char[] { '\\' }))
			{
				if (keyPath.Length > 0)
				{
					RegistryKey subKey = regKey.OpenSubKey(keyPath, writable);
					if (regKey != keyToSearchIn)
						regKey.Close();
					regKey = subKey;
				}
				if (regKey == null)
					break;
			}
			return regKey;
		}

		public virtual void UpdateLocalMachineString(string key, string valueName, string value)
		{
			// Update requires both key and value to exist, Create may make the key but the value
			// must be new, and CreateOrUpdate allows both; the two booleans passed to SetString
			// encode this.
			SetString(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, false, true);
		}

		public virtual void UpdateCurrentUserString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, false, true);
		}

		public virtual void CreateLocalMachineString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.LocalMachine, key, valueName, value, true, false);
		}

		public virtual void CreateCurrentUserString(string key, string valueName, string value)
		{
			SetString(Microsoft.Win32.Registry.CurrentUser, key, valueName, value, true, false);
		}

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

			// Both names must be non-empty; an empty value name would address the key's default
			// value.
			if ((keyPath.Length < 1) || (valueName.Length < 1))
			{
				throw new ApplicationException("Key path and value name are required to set a value.");
			}

			// Opened writable because SetValue needs write access.
			RegistryKey keyToSetIn = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);
			if (keyToSetIn == null)
			{
				if (allowCreationOfKeyAndValue)
				{
					// Starts again from the hive and opens or creates each segment, so the parts
					// of the path that already exist are kept.
					keyToSetIn = CreateRegistryKeyFromRegistryKey(keyPath, parentKey);
				}
				else
				{
					throw new ApplicationException("Key path '" + keyPath + "' does not exist.");
				}
			}

			using (keyToSetIn)
			{
				// Existence is tested before kind. With Create, any existing value is rejected
				// whatever its kind; with Update, a value of another kind is rejected rather than
				// replaced.
				if (keyToSetIn.GetValue(valueName, null) != null)
				{
					if (!allowOverwritingExistingValue)
					{
						throw new ApplicationException("Value '" + valueName + "' already exists for Key path '" + keyPath + "'.");
					}
					else
					{
						if (keyToSetIn.GetValueKind(valueName) != RegistryValueKind.String)
						{
							throw new ApplicationException("Value type is not a string for Key path '" + keyPath + "' and value name '" + valueName + "'.");
						}
					}
				}
				else
				{
					// Reached by Update when the key exists but the value does not.
					if (!allowCreationOfKeyAndValue)
					{
						throw new ApplicationException("Value '" + valueName + "' not found in Key path '" + keyPath + "'.");
					}
				}

				// Writes REG_SZ for both new and existing values.
				keyToSetIn.SetValue(valueName, value, RegistryValueKind.String);
			}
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
		/// Same rules as SetString, with DWORD in place of string.
		/// </summary>
		private void SetInteger(RegistryKey parentKey, string keyPath, string valueName, int value, bool allowCreationOfKeyAndValue, bool allowOverwritingExistingValue)
		{
			if (parentKey == null)
			{
				throw new ApplicationException("Invalid parentKey parameter.");
			}

			if ((keyPath.Length < 1) || (valueName.Length < 1))
			{
				throw new ApplicationException("Key path and value name are required to set a value.");
			}

			RegistryKey keyToSetIn = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);
			if (keyToSetIn == null)
			{
				if (allowCreationOfKeyAndValue)
				{
					keyToSetIn = CreateRegistryKeyFromRegistryKey(keyPath, parentKey);
				}
				else
				{
					throw new ApplicationException("Key path '" + keyPath + "' does not exist.");
				}
			}

			using (keyToSetIn)
			{
				if (keyToSetIn.GetValue(valueName, null) != null)
				{
					if (!allowOverwritingExistingValue)
					{
						throw new ApplicationException("Value '" + valueName + "' already exists for Key path '" + keyPath + "'.");
					}
					else
					{
						if (keyToSetIn.GetValueKind(valueName) != RegistryValueKind.DWord)
						{
							throw new ApplicationException("Value type is not an integer for Key path '" + keyPath + "' and value name '" + valueName + "'.");
						}
					}
				}
				else
				{
					if (!allowCreationOfKeyAndValue)
					{
						throw new ApplicationException("Value '" + valueName + "' not found in Key path '" + keyPath + "'.");
					}
				}

				// Stored as a 32-bit DWORD, which GetKeyInteger reads back as an int.
				keyToSetIn.SetValue(valueName, value, RegistryValueKind.DWord);
			}
		}

		/// <summary>
		/// Walks the path like GetRegistryKeyFromRegistryKey but creates each missing segment with
		/// write access and returns the last key still open. An empty segment after a real one
		/// leaves foundKey unchanged, so it is passed over: for "A\\\\B" the walk opens or creates
		/// A, skips the empty part, then opens or creates B under A.
		/// </summary>
		private RegistryKey CreateRegistryKeyFromRegistryKey(string keyToGet, RegistryKey keyToSearchIn)
		{
			RegistryKey keyToStartSearchingIn;
			RegistryKey foundKey = null;

			keyToStartSearchingIn = keyToSearchIn;
			foreach (string keyPath in keyToGet.Split(new char[] { '\\' }))
			{
				if (keyPath.Length > 0)
				{
					foundKey = keyToStartSearchingIn.OpenSubKey(keyPath, true);
				}
				if (foundKey == null)
					foundKey = keyToStartSearchingIn.CreateSubKey(keyPath);
				// Closes the key just left unless it is the hive the caller owns or the key the
				// walk continues from.
				if (keyToStartSearchingIn != keyToSearchIn && keyToStartSearchingIn != foundKey)
					keyToStartSearchingIn.Close();
				keyToStartSearchingIn = foundKey;
			}
			return keyToStartSearchingIn;
		}


		public virtual void DeleteLocalMachineKey(string keyPath)
		{
			DeleteKey(Microsoft.Win32.Registry.LocalMachine, keyPath);
		}

		public virtual void DeleteCurrentUserKey(string keyPath)
		{
			DeleteKey(Microsoft.Win32.Registry.CurrentUser, keyPath);
		}

		private void DeleteKey(RegistryKey parentKey, string keyPath)
		{
			if (parentKey == null || keyPath == null || keyPath.Length < 1)
				return;

			// For "A\\B\\C", the parent "A\\B" is opened writable and "C" is removed together with
			// everything below it.
			string[] keys = keyPath.Split('\\');
			if (keys.Length >= 2)
			{
				string parentPath = String.Join("\\", keys, 0, keys.Length - 1);
				parentKey = GetRegistryKeyFromRegistryKey(parentPath, parentKey, true);
				// A missing parent means there is nothing to delete, so the call returns quietly.
				if (parentKey == null)
				{
					return;
				}
			}
			// DeleteSubKeyTree without a flag throws ArgumentException when the last segment does
			// not exist, unlike the quiet return for a missing parent.
			parentKey.DeleteSubKeyTree(keys[keys.Length - 1]);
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

		private void DeleteValue(RegistryKey parentKey, string keyPath, string valueName)
		{
			if (parentKey == null || valueName == null || valueName.Length < 1)
				return;

			// With no key path, the value is removed from the hive itself.
			if (keyPath != null && keyPath.Length > 0)
			{
				parentKey = GetRegistryKeyFromRegistryKey(keyPath, parentKey, true);
				if (parentKey == null)
				{
					return;
				}
			}
			// The false flag makes a missing value a no-op instead of an error.
			parentKey.DeleteValue(valueName, false);
			parentKey.Close();
		}
	}
}
