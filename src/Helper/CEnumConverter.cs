using System;
using System.ComponentModel;
using System.Reflection;

namespace FDPrinter.Helper
{
  public static class CEnumConverter
  {
    public static string GetDescription(Enum val)
    {
      // Looks up the enum member's field by its name; a value that matches no single named member
      // (such as a combined flags value) finds no field and is returned as its name.
      FieldInfo fi = val.GetType().GetField(val.ToString());
      if (fi == null)
        return val.ToString();

      // Only the first DescriptionAttribute is used; without one, the member name is returned as
      // is.
      DescriptionAttribute[] attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);
      if (attributes.Length > 0)
      {
        return attributes[0].Description;
      }
      else
      {
        return val.ToString();
      }
    }
  }
}
