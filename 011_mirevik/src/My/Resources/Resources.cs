/*
 * Exposes a set of embedded images, and one icon, as typed static properties, so other code can
 * read a named property instead of looking up resource names and casting by hand. Every getter
 * follows the same path: it passes a string key and the class's resourceCulture member to the
 * class's ResourceManager member, receives an object, and casts it to Bitmap or Icon. Most keys
 * come from nameof, so they equal the property name. Five keys are written as string literals
 * because their resource names contain a hyphen. No getter stores its result, so every read
 * performs a fresh lookup and the properties can be read in any order.
 */
using System.CodeDom.Compiler;
using System.Drawing;
using System.Resources;

namespace mirevik.My.Resources
{
  internal partial class Resources
  {
    /// <summary>
    /// Because this getter keeps no field, reading downportbw twice asks the ResourceManager twice.
    /// Code that draws the image repeatedly, such as in a loop or a paint handler, can read it once
    /// into a local and reuse that reference instead of repeating the lookup.
    /// </summary>
    internal static Bitmap downportbw
    {
      get
      {
        // GetObject returns object, so the explicit cast decides the outcome. A null result, which
        // GetObject gives when no entry named "downportbw" exists for the culture or its
        // fallbacks, passes through the cast as null. An entry of another type, such as an Icon,
        // makes the cast throw InvalidCastException.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (downportbw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// The key follows the property name. Keys are case-sensitive in the default ResourceManager
    /// lookup, so "drafts" and "Drafts" would be different entries.
    /// </summary>
    internal static Bitmap drafts
    {
      get
      {
        // nameof is resolved at compile time, so renaming this property with a refactoring tool
        // changes the key to the new name too. The matching entry in the resource file must be
        // renamed to the same text, or this getter will start returning null with no compile
        // error.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (drafts), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// The culture argument controls which resource set is searched first. With resourceCulture
    /// null, the ResourceManager uses the current thread's CurrentUICulture. With a specific
    /// culture such as fr-FR, the lookup for "dropdownbutton" tries fr-FR, then fr, then the
    /// neutral resources, and returns the first match.
    /// </summary>
    internal static Bitmap dropdownbutton
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (dropdownbutton), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// dupeInst and DuplicateInstall below are looked up under separate keys, so each resolves to
    /// its own entry. Replacing the image behind one name leaves the other unchanged.
    /// </summary>
    internal static Bitmap dupeInst
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (dupeInst), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap DuplicateInstall
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (DuplicateInstall), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap DupProjBw
    {
      get
      {
        // The property is internal and static, so any code in the same assembly can read it
        // without an instance, while code in other assemblies cannot reach it.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (DupProjBw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// The key is exactly the one-letter text "E", produced by nameof. Keys are unique within a
    /// resource set, so only one entry can answer to it.
    /// </summary>
    internal static Bitmap E
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (E), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap e_manageone1
    {
      get
      {
        // A hyphen cannot appear in a C# identifier, so the property is spelled with an underscore
        // while the resource keeps its hyphen. nameof here would produce "e_manageone1", which
        // does not match the stored name, so the string literal is required.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject("e-manageone1", mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap e_manageone11
    {
      get
      {
        // This literal differs from the one above only by a trailing 1. Refactoring tools do not
        // update string literals when a property is renamed, so this key has to be kept in step
        // with the resource file by hand.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject("e-manageone11", mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// Edit_16x16 and Edit_32x32 share every character except the size token, and each key comes
    /// from its own property name. Each getter can therefore only return the entry whose name
    /// matches it exactly.
    /// </summary>
    internal static Bitmap Edit_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Edit_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Edit_32x32
    {
      get
      {
        // Reading Edit_32x32 where Edit_16x16 was meant still compiles, because both return
        // Bitmap. Only the image that appears changes, so such a mix-up is not caught by the
        // compiler.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Edit_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditDataSource_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditDataSource_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditDataSource_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditDataSource_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// The trailing 1 is part of the key. This getter looks up "EditDataSource_32x321", an entry
    /// distinct from "EditDataSource_32x32" above, and each returns null on its own when its entry
    /// is absent.
    /// </summary>
    internal static Bitmap EditDataSource_32x321
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditDataSource_32x321), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditFeed_32x32
    {
      get
      {
        // If no resource set can be found at all, not even the neutral one, GetObject throws
        // MissingManifestResourceException instead of returning null. A single absent key within
        // an existing set, by contrast, yields null.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditFeed_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap editingdocsconfig
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (editingdocsconfig), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// The culture cannot be chosen per call: this getter always passes resourceCulture. Code that
    /// needs the image for a different culture must call ResourceManager.GetObject with that
    /// culture itself.
    /// </summary>
    internal static Bitmap EditPageHF_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditPageHF_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditTask_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditTask_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditTask_16x161
    {
      get
      {
        // The key is "EditTask_16x161", one digit longer than the EditTask_16x16 key above. A
        // lookup compares whole names, so neither entry can stand in for the other.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditTask_16x161), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EditTask_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EditTask_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Email_Orange
    {
      get
      {
        // Bitmap is one subclass of Image. If the stored entry is an Image of another kind, such
        // as a Metafile, this cast throws even though the entry is an image.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Email_Orange), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap emailImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (emailImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap emailSign
    {
      get
      {
        // emailImage, emailSign, Email_Orange and EmailTemplate_16x16 are four separate keys, each
        // spelled exactly as its property, including the lowercase or uppercase first letter.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (emailSign), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EmailTemplate_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EmailTemplate_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    /// <summary>
    /// mirevik1616 is the only property here typed Icon, so its entry must deserialize to
    /// System.Drawing.Icon. Icon is not an Image, so code that needs a Bitmap from it must convert
    /// it, for example with ToBitmap.
    /// </summary>
    internal static Icon mirevik1616
    {
      get
      {
        // The cast here is to Icon rather than Bitmap. If the entry in the resource file were
        // replaced by a bitmap image, this getter would throw InvalidCastException on every read.
        return (Icon) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (mirevik1616), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap embreakout
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (embreakout), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Employee_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Employee_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap employeereviews
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (employeereviews), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap emsearch
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (emsearch), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EnableSpellCheck
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EnableSpellCheck), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap envelope
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (envelope), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Eraser
    {
      get
      {
        // The member is reached by its full path, mirevik.My.Resources.Resources.ResourceManager.
        // That path names the class's own member even though the imported System.Resources
        // namespace also has a type called ResourceManager.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Eraser), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap events
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (events), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EventSchedule64
    {
      get
      {
        // The trailing 64 is part of the key text produced by nameof, so the entry must be named
        // "EventSchedule64" exactly. events and EventsImage are separate entries with their own
        // keys.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EventSchedule64), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap EventsImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (EventsImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap ExcelExport2
    {
      get
      {
        // ExcelExport2 and ExportToExcelBw look up unrelated keys. Neither getter falls back to
        // the other when its own entry is absent.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (ExcelExport2), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Exclamation
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Exclamation), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap exit1
    {
      get
      {
        // exit1, ExitEM12 and exitImage each look up their own key. None falls back to another, so
        // each can return null on its own.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (exit1), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap ExitEM12
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (ExitEM12), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap exitImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (exitImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap ExpandAll
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (ExpandAll), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap expComp
    {
      get
      {
        // The getter does not check for null, so a missing "expComp" entry does not fail here. It
        // surfaces later, at the point where the caller first uses the returned Bitmap.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (expComp), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap ExpiredImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (ExpiredImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap expiredQuIM
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (expiredQuIM), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap exploreCompBw
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (exploreCompBw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Export_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Export_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Export_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Export_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap ExportToExcelBw
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (ExportToExcelBw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap eye
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (eye), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Eye_Glasses
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Eye_Glasses), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Eye_Glasses1
    {
      get
      {
        // Eye_Glasses1 is its own key. Reading Eye_Glasses does not return this entry, nor does
        // the reverse.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Eye_Glasses1), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap facebookimage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (facebookimage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Factory64
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Factory64), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Fav16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Fav16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap favfolder
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (favfolder), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap favfolder1
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (favfolder1), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favorite_Add
    {
      get
      {
        // As with the other hyphenated names, the property uses an underscore while the literal
        // "Favorite-Add" keeps the hyphen the resource entry is stored under.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject("Favorite-Add", mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favorite_Del
    {
      get
      {
        // This literal and "Favorite-Add" differ only in their last three letters. A typo in
        // either still compiles and simply makes that getter return null.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject("Favorite-Del", mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FavoriteImage2
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FavoriteImage2), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favorites
    {
      get
      {
        // nameof yields only the simple name, "Favorites", not the namespace-qualified name of the
        // property. That is why the key matches the short resource name.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Favorites), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favorites_Find
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Favorites_Find), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favorites1
    {
      get
      {
        // Favorites, Favorites1, Favorites_Find and Favoritestar are four keys. Lookup matches
        // whole names only, so asking for "Favorites" finds none of the other three.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Favorites1), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Favoritestar
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Favoritestar), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Feature_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Feature_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Feature_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Feature_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Feeds_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Feeds_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIcons3ds
    {
      get
      {
        // The FileIcons getters differ only in their key text. Adding another one means adding a
        // property of this same shape plus a resource entry whose name equals the new property
        // name.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIcons3ds), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsaac
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsaac), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsai
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsai), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsavi
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsavi), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsbmp
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsbmp), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconscad
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconscad), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconscdr
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconscdr), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconscet
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconscet), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconscss
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconscss), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsdat
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsdat), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsdll
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsdll), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsdmg
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsdmg), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsdoc
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsdoc), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsdocx
    {
      get
      {
        // The key "FileIconsdocx" is distinct from "FileIconsdoc" above. Lookup never matches by
        // prefix, so removing one entry does not make its getter return the other.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsdocx), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconseps
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconseps), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsfla
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsfla), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsflv
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsflv), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsgif
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsgif), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsGoSurvey
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsGoSurvey), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconshtml
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconshtml), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsindd
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsindd), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsiso
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsiso), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsjpg
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsjpg), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsjs
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsjs), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmidi
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmidi), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmov
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmov), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmp3
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmp3), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmpg
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmpg), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmsg
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmsg), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsmsg2
    {
      get
      {
        // "FileIconsmsg2" and "FileIconsmsg" are two entries. Each getter returns only its own
        // entry, or null when that entry is absent.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsmsg2), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsom
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsom), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconspdf
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconspdf), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsphp
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsphp), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconspng
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconspng), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsppt
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsppt), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsps
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsps), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconspsd
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconspsd), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconspub
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconspub), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsraw
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsraw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconssif
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconssif), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconssql
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconssql), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconssvg
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconssvg), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconstif
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconstif), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconstxt
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconstxt), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconswmv
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconswmv), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsxls
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsxls), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsxlsm
    {
      get
      {
        // "FileIconsxlsm" and "FileIconsxls" are looked up independently, with the same exact-name
        // rule as the other FileIcons keys.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsxlsm), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconsxml
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconsxml), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FileIconszip
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FileIconszip), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap files
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (files), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Filter
    {
      get
      {
        // Filter and filter2 differ in more than the trailing digit: the first letter's case
        // differs too. Each key must match its resource entry character for character.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Filter), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap filter2
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (filter2), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FilterBySeries_Chart_16x16
    {
      get
      {
        // The chart-filter pair uses the property names verbatim as keys, underscores included.
        // The resource entries must therefore carry those underscores too.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FilterBySeries_Chart_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FilterBySeries_Chart_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FilterBySeries_Chart_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FilterImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FilterImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap filterimage3
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (filterimage3), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FinalProfit2Bw
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FinalProfit2Bw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FinalProj
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FinalProj), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Find
    {
      get
      {
        // Find, Find_16x16, Find_32x32 and Find64 are four separate lookups. An absent "Find"
        // entry does not borrow any of the sized variants.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Find), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Find_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Find_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Find_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Find_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Find64
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Find64), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap findaddcompany
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (findaddcompany), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap findaddcompanywhite
    {
      get
      {
        // "findaddcompanywhite" extends the "findaddcompany" key above. Only a full-name match
        // succeeds, so each entry must exist under its own name.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (findaddcompanywhite), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FindByID_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FindByID_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FindCustomers_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FindCustomers_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FindCustomers_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FindCustomers_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Fire4Image
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Fire4Image), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FireTrans
    {
      get
      {
        // FireTrans, FireWhite and Fire4Image each query their own key. Each read repeats the
        // lookup, because nothing is held between calls.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FireTrans), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FireWhite
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FireWhite), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap First_16x16
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (First_16x16), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap First_16x161
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (First_16x161), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap First_32x32
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (First_32x32), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap fixedfilter
    {
      get
      {
        // fixedfilter is one more key derived by nameof, so its lowercase spelling must match the
        // stored entry exactly.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (fixedfilter), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FlaggedImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FlaggedImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap flame16wshad
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (flame16wshad), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap floppysmallbw
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (floppysmallbw), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Folder_1_Open
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Folder_1_Open), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap Folder_Find
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (Folder_Find), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap folder_zipper
    {
      get
      {
        // The literal "folder-zipper" keeps the hyphen that the property name replaces with an
        // underscore. Renaming the property leaves this key untouched, while changing the literal
        // requires renaming the resource entry.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject("folder-zipper", mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap folderAddplus
    {
      get
      {
        // folderAddplus and folderDelminus below are separate entries. Each key keeps the mixed
        // case of its property name.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (folderAddplus), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FolderClosed
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FolderClosed), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap folderDelminus
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (folderDelminus), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FolderNew
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FolderNew), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FolderOpenImage
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FolderOpenImage), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap folders
    {
      get
      {
        // folders and folders1 look up two distinct entries. The trailing digit is significant in
        // the key.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (folders), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap folders1
    {
      get
      {
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (folders1), mirevik.My.Resources.Resources.resourceCulture);
      }
    }

    internal static Bitmap FolderSecurity
    {
      get
      {
        // Like every getter above, this one passes resourceCulture explicitly. A new getter that
        // called GetObject with the name alone would use CurrentUICulture instead, which can
        // differ from resourceCulture.
        return (Bitmap) mirevik.My.Resources.Resources.ResourceManager.GetObject(nameof (FolderSecurity), mirevik.My.Resources.Resources.resourceCulture);
      }
    }
  }
}
