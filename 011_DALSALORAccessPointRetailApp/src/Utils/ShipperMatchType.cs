namespace DALSALOR.AccessPoint.RetailApp.Utils
{
   /// <summary>
   /// No explicit values: RETURNS_EATN is 0 and RETURNS_CLOSE_BAG is 1.
   /// </summary>
   public enum ShipperMatchType
    {
      RETURNS_EATN,
      RETURNS_CLOSE_BAG,
      /// <summary>
      /// A returns manager account (eATN packages and returns).
      /// </summary>
      RETURNS = RETURNS_EATN,
      eAtnPackage = RETURNS_EATN,
      /// <summary>
      /// A consolidation bag account.
      /// </summary>
      ConsolidationBag = RETURNS_CLOSE_BAG
    }
}
