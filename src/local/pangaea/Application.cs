/*
 * A Pangaea Application holds a name and a list of classes, each with a name and an X, Y position.
 * Classes has no initializer and starts null.
 */
using System.Collections.Generic;

namespace com.galnotia.sw.model.local.pangaea
{
  public class Application : BaseClass
  {
    public Application()
    {
    }

    public string Name { get; set; }
    public List<Class> Classes { get; set; }
  }

  public class Class : BaseClass
  {
    public Class()
    {
    }

    public string Name { get; set; }
    public double X { get; set; }
    public double Y { get; set; }
  }
}
