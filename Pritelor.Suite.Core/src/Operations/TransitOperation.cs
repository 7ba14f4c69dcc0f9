/*
 * Runs the searchTransit template with the caller's parameters on the inherited DataHelper and
 * returns its success flag. An exception only produces false.
 */
using System;

using Pritelor.Next.Collections;

namespace Pritelor.Suite.Core.Operations
{
  public class TransitOperation:BaseEntity
  {
    public bool SearchTransit(Hashtable transitParams)
    {
      LoadSqlTemplate();
      try
      {
        return DataHelper.ExecuteCommand("searchTransit", transitParams);
      }
      catch (System.Exception ex)
      {
        ex.ToString();
        return false;
      }
    }

    public TransitOperation()
    {
    }
  }
}
