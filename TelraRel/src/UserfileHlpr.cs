/*
 * Declares TargetType string constants, each equal to the text after its prefix, and maps a file
 * name's extension to a MIME type.
 */
using System;

using System.IO;

namespace TelraRel
{
  public class UserfileHlpr
  {
    public const string TargetType_Activity = "Activity";
    public const string TargetType_Contact = "Contact";
    public const string TargetType_FarmNDVIKMZ = "FarmNDVIKMZ";
    public const string TargetType_FarmZonierung = "FarmZonierung";
    public const string TargetType_Field = "Field";
    public const string TargetType_FieldBiomasse = "FieldBiomasse";
    public const string TargetType_Generic = "Generic";
    public const string TargetType_ImportBGALog = "ImportBGALog";
    public const string TargetType_ImportBGA = "ImportBGA";
    public const string TargetType_Machine = "Machine";
    public const string TargetType_NutrientNeedImport = "NutrientNeedImport";
    public const string TargetType_Storage = "Storage";
    public const string TargetType_Applikationskarte = "Applikationskarte";

    /// <summary>
    /// Holt den Mime-Type anhand eines bekannten Filenames.
    /// </summary>
    /// <param name="parFilename">Filename</param>
    /// <returns>Mime-Type des Files</returns>
    public static string MimetypeByFilename(string parFilename)
    {
      // Returned for a null or empty file name, a name without extension, or any extension not
      // listed below.
      string lResult = "application/octet-stream";

      if (!string.IsNullOrEmpty(parFilename))
      {
        // The extension is lower-cased and its leading dot stripped: Scan.JPG gives .JPG, then
        // jpg, which maps to image/jpeg. A name with no extension gives an empty string here and
        // keeps the default.
        switch (Path.GetExtension(parFilename).ToLower().TrimStart(".".ToCharArray()))
        {
          case "gif":
            lResult = "image/gif";
            break;
          case "jpg":
          case "jpeg":
            lResult = "image/jpeg";
            break;
          case "pdf":
            lResult = "application/pdf";
            break;
          case "png":
            lResult = "image/png";
            break;
          // Only tif is matched; a .tiff file falls through to the default.
          case "tif":
            lResult = "image/tiff";
            break;
          case "xlsx":
            lResult = "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet";
            break;
        }
      }

      return lResult;
    }
  }
}
