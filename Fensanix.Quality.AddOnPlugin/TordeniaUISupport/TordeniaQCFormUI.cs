/*
 * Base form class for the QC forms, which gives each form a shared TordeniaQCFormCommon helper
 * bound to it. The helper is created in PreInitialize before the base initialization continues.
 * Common returns null until PreInitialize has run.
 */
using Fensanix.Quality.AddOnPlugin;

using AlbeTix;

namespace Fensanix.Quality.AddOnPlugin.TordeniaUISupport
{
  /// <summary>
  /// Feladata, hogy az űrlapok megjelenításéhez kellő grafikus felület bázist biztosítsa.
  /// </summary>
  public class TordeniaQCFormUI : BxFormUI
  {

    public new BxApplication App
    {
      get
      {
        return base.App;
      }
    }

    public TordeniaQCFormCommon Common
    {
      get
      {
        return myTordeniaQCFormCommon;
      }
    }

    public TordeniaQCFormUI(BxApplication app, BxFormBorderStyle formStyle, string typeID, string caption, int width, int height, int boxStacks,
                     string udo, object instanceParam)
      : base(app, formStyle, typeID, caption, width, height, boxStacks, udo, instanceParam)
    { }

    /// <summary>
    /// Shorter constructor that fixes the border style to fbs_Fixed.
    /// </summary>
    public TordeniaQCFormUI(BxApplication app, string typeID, string caption, int width, int height, int boxStacks,
                    string udo, object instanceParam)
      : base(app, BxFormBorderStyle.fbs_Fixed, typeID, caption, width, height, boxStacks, udo, instanceParam)
    { }

    protected TordeniaQCFormCommon myTordeniaQCFormCommon;

    /// <summary>
    /// A példányosítás előtt meghívott függvény. Ebben végezhetőek az előkészítő műveletek.
    /// </summary>
    protected override void PreInitialize(object instanceParam)
    {
      // Created before base.PreInitialize so the helper already exists while the base
      // initialization runs.
      myTordeniaQCFormCommon = new TordeniaQCFormCommon(App, this);
      base.PreInitialize(instanceParam);
    }
  }
}
