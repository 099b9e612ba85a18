/*
 * Holds the program's settings as public fields that XmlSerializer reads and writes under an
 * FDPrintOptions root element, with nested enums for the choice-type settings. The serializer
 * builds the object with the parameterless constructor and then sets only the elements it finds,
 * so each field initializer is also the value kept when a stored file lacks that element.
 */
namespace FDPrinter.Core {
  using System;
  using System.Xml.Serialization;
  using System.Collections.Generic;
  using System.ComponentModel;

  [XmlRoot("FDPrintOptions")]
  public class CFDPrinterOptions {
    [XmlElement("WorkingDirectory")]
    public string WorkingDirectory = string.Empty;

    /// <summary>
    /// This is a standard numeric format: n0 groups thousands and drops decimals, so 1234567 prints
    /// as 1,234,567 under an en-US culture.
    /// </summary>
    [XmlElement("FileSizeFormat")]
    public string FileSizeFormat = "n0";

    /// <summary>
    /// d is the culture's short date pattern, and the T below is its long time pattern.
    /// </summary>
    [XmlElement("FileDateFormat")]
    public string FileDateFormat = "d";

    [XmlElement("FileTimeFormat")]
    public string FileTimeFormat = "T";

    /// <summary>
    /// This is serialized as a FileExtensions wrapper element holding one FileExtension element per
    /// entry.
    /// </summary>
    [XmlArrayItem("FileExtension")]
    [XmlArray("FileExtensions")]
    public List<string> FileExtensions = new List<string>();

    [XmlElement("IncludeSubDirs")]
    public bool IncludeSubDirs = true;

    [XmlElement("PathNameAsHeader")]
    public bool PathNameAsHeader = true;

    [XmlElement("PathNameInFrontOfFileName")]
    public bool PathNameInFrontOfFileName = true;

    [XmlElement("PrintFileName")]
    public bool PrintFileName = true;

    [XmlElement("PrintExtension")]
    public bool PrintExtension = true;

    [XmlElement("PrintSize")]
    public bool PrintSize = true;

    [XmlElement("PrintDate")]
    public bool PrintDate = true;

    [XmlElement("PrintTime")]
    public bool PrintTime = true;

    [XmlElement("PrintAttributes")]
    public bool PrintAttributes;

    [XmlElement("OpenEditor")]
    public bool OpenEditor = true;

    [XmlElement("LowerCase")]
    public bool LowerCase;

    [XmlElement("PrintLeadingTab")]
    public bool PrintLeadingTab = true;

    [XmlElement("SortType")]
    public ESortType SortType = ESortType.FileName;

    /// <summary>
    /// Enum fields with no initializer start at their first member, so SortOrder is Asc,
    /// SeparatorChar is Point, CompareDateType is None and OutputFileFormat is SeparatedDirs.
    /// </summary>
    [XmlElement("SortOrder")]
    public ESortOrder SortOrder;

    [XmlElement("SeparatorChar")]
    public ESeparatorChar SeparatorChar;

    [XmlElement("PrintSummary")]
    public bool PrintSummary;

    [XmlElement("CompareDateType")]
    public ECompareDateType CompareDateType;

    /// <summary>
    /// This takes the construction time unless the stored file supplies the element.
    /// </summary>
    [XmlElement("CompareDate")]
    public DateTime CompareDate = DateTime.Now;

    [XmlElement("OutputFileFormat")]
    public EOutputFileFormat OutputFileFormat;

    /// <summary>
    /// XmlSerializer stores enum values by member name, not by the Description text, so renaming a
    /// member stops older files from loading.
    /// </summary>
    public enum ESortType{
      [Description("none")]
      None,

      [Description("name")]
      FileName,

      [Description("extension")]
      FileExtension,

      [Description("size")]
      FileSize,

      [Description("date")]
      FileDate
    }

    public enum ESortOrder {
      [Description("asc")]
      Asc,

      [Description("desc")]
      Desc
    }

    public enum ESeparatorChar {
      [Description("<.>")]
      Point,

      [Description("<_>")]
      Underline,

      [Description("<space>")]
      Space
    }

    public enum ECompareDateType {
      [Description("none")]
      None,

      [Description(">")]
      Greater,

      [Description(">=")]
      GreaterEqual,

      [Description("=")]
      Equal,

      [Description("<=")]
      LessEqual,

      [Description("<")]
      Less
    }

    public enum EOutputFileFormat {
      [Description("separated dirs")]
      SeparatedDirs,

      [Description("big list")]
      BigList
    }
  }
}
