namespace VelneTro.Brk.DirectorySyncGUI.Resources
{
  using System.Globalization;
  using System.Resources;

  /// <summary>
  /// Strongly typed access to the strings of DirectorySync.resx.
  /// </summary>
  internal class DirectorySync
  {
    private static ResourceManager resourceMan;

    internal static ResourceManager ResourceManager
    {
      get
      {
        if (resourceMan == null)
        {
          resourceMan = new ResourceManager("VelneTro.Brk.DirectorySyncGUI.Resources.DirectorySync", typeof(DirectorySync).Assembly);
        }
        return resourceMan;
      }
    }

    internal static CultureInfo Culture { get; set; }

    internal static string ForceSyncTooltip
    {
      get { return ResourceManager.GetString("ForceSyncTooltip", Culture); }
    }

    internal static string ForceSyncWarningDialog
    {
      get { return ResourceManager.GetString("ForceSyncWarningDialog", Culture); }
    }

    internal static string EnableProvisioningTooltip
    {
      get { return ResourceManager.GetString("EnableProvisioningTooltip", Culture); }
    }

    internal static string EnableDeprovisioningTooltip
    {
      get { return ResourceManager.GetString("EnableDeprovisioningTooltip", Culture); }
    }

    internal static string DeprovisioningActionTooltip
    {
      get { return ResourceManager.GetString("DeprovisioningActionTooltip", Culture); }
    }

    internal static string DeprovisioningWarningDialog
    {
      get { return ResourceManager.GetString("DeprovisioningWarningDialog", Culture); }
    }

    internal static string SuppressNotFoundWarningTooltip
    {
      get { return ResourceManager.GetString("SuppressNotFoundWarningTooltip", Culture); }
    }

    internal static string ChangeDelayTooltip
    {
      get { return ResourceManager.GetString("ChangeDelayTooltip", Culture); }
    }

    internal static string MaxChangesTooltip
    {
      get { return ResourceManager.GetString("MaxChangesTooltip", Culture); }
    }

    internal static string MaxUsersTooltip
    {
      get { return ResourceManager.GetString("MaxUsersTooltip", Culture); }
    }

    internal static string MaxNestingTooltip
    {
      get { return ResourceManager.GetString("MaxNestingTooltip", Culture); }
    }

    internal static string MaxErrorsTooltip
    {
      get { return ResourceManager.GetString("MaxErrorsTooltip", Culture); }
    }

    internal static string UserCacheTooltip
    {
      get { return ResourceManager.GetString("UserCacheTooltip", Culture); }
    }
  }
}
