/*
 * Wraps an exception in an object that exposes it through a public, reassignable field.
 */
using System;

namespace lorleVo
{
   public class DetailedException
    {
       public Exception ex;
       public DetailedException(Exception ex)
        {
            this.ex = ex;
        }
    }
}
