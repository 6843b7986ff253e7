/*
 * Every Morpheus instance replaces its random Id with the same fixed SystemId.
 */
using System;

namespace com.galnotia.sw.model.local.morpheus
{
  public class Morpheus : BaseClass
  {
    public static System.Guid SystemId => System.Guid.Parse("{12016BD1-2E88-4D2A-BB8E-317385C98CF0}");

    public Morpheus()
    {
      Id = SystemId;
    }
  }
}
