/*
 * Creates the Bo* objects, each bound to the transaction passed in, with a new instance on every
 * call. A shared factory is reached through Me. Because the getters are virtual and theFactory is
 * a protected static field, a derived class can be stored there so that Me returns it and its
 * overrides supply the objects.
 */
using BxDALInterfaces;
using SylaTia;

namespace SylaTia
{
  public class TxBOFactory
  {
    protected static TxBOFactory theFactory = null;

    /// <summary>
    /// Creates a plain TxBOFactory on first access only if theFactory is still null, and returns
    /// the same object afterwards.
    /// </summary>
    public static TxBOFactory Me {
      get {
        if (theFactory == null) {
          theFactory = new TxBOFactory ();
        }
        
        return theFactory;
      }
    }

    /// <summary>
    /// Nothing is cached, so two calls with the same transaction give two separate objects.
    /// </summary>
    public virtual BoBusinessPartners GetBusinessPartners (BxIDALTransaction tx)
    {
      return new BoBusinessPartners (tx);
    }

    public virtual BoDBValidation GetDBValidation (BxIDALTransaction tx)
    {
      return new BoDBValidation (tx);
    }

    public virtual BoMSSQL GetMSSQL (BxIDALTransaction tx)
    {
      return new BoMSSQL (tx);
    }

    public virtual BoUsers GetUsers (BxIDALTransaction tx)
    {
      return new BoUsers (tx);
    }

    public virtual BoUserPermission GetUserPermission (BxIDALTransaction tx)
    {
      return new BoUserPermission (tx);
    }

    public virtual BoFormattedSearches GetFormattedSearches (BxIDALTransaction tx)
    {
      return new BoFormattedSearches (tx);
    }

    public virtual BoMultilanguageTranslations GetMultilanguageTranslations (BxIDALTransaction tx)
    {
      return new BoMultilanguageTranslations (tx);
    }

    public virtual BoControlPreferences GetControlPreferences (BxIDALTransaction tx)
    {
      return new BoControlPreferences (tx);
    }

    public virtual BoFormPreferences GetFormPreferences (BxIDALTransaction tx)
    {
      return new BoFormPreferences (tx);
    }

    public virtual BoTransactionNotificationValidation GetTransactionNotificationValidation (BxIDALTransaction tx)
    {
      return new BoTransactionNotificationValidation (tx);
    }

    public virtual BoUserQueries GetUserQueries (BxIDALTransaction tx)
    {
      return new BoUserQueries (tx);
    }

    public virtual BoMobileCustomization GetMobileCustomization (BxIDALTransaction tx)
    {
      return new BoMobileCustomization (tx);
    }
  }
}
