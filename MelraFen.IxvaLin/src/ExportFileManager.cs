/*
 * Keeps an in-memory array of SerializableExportInfo records and writes them to a file, or reads
 * them back, as a plain sequence of BinaryFormatter objects. The mode given to the constructor
 * decides how records are added. In Undo mode every record is appended. In Export mode a record
 * that matches an existing one on both PluginGuid and PropertyWrapper.NameOfOwner is either
 * refused or replaces it. ReadFromFile swaps out the whole array.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections;

using MelraFen.EnhancedLog4Net;

using MelraFen.IxvaLin.SerializationHelpers;

using WinForms = System.Windows.Forms;

namespace MelraFen.IxvaLin
{
  public class ExportFileManager
  {
    public enum ExportFileManagerMode { Undo = 0, Export = 1 }

    /// <summary>
    /// Starts empty and is never null. Appends build a new array one longer, but a replacement in
    /// AddExportSetting writes into the current array in place.
    /// </summary>
    private SerializableExportInfo[] settings;
    private ExportFileManagerMode mode;

    public ExportFileManager( ExportFileManagerMode mode )
    {
      this.mode = mode;
      this.settings = new SerializableExportInfo[ 0 ];
    }

    public void SaveToFile( string filePath )
    {
      FileStream fileStream = null;
      BinaryFormatter binaries = new BinaryFormatter();

      try
      {
        // FileMode.Create truncates an existing file, so saving an empty settings array leaves an
        // empty file.
        fileStream = new FileStream( filePath, FileMode.Create );

        foreach ( SerializableExportInfo binary in this.settings )
        {          
          binaries.Serialize( fileStream, binary );
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        if ( fileStream != null ) fileStream.Close();
      }     
    }

    public void ReadFromFile( string filePath )
    {
      FileStream fileStream = null;
      ArrayList tmpSettings = new ArrayList();

      try
      {
        BinaryFormatter binaries = new BinaryFormatter();
        binaries.Binder = new ExportInfoBinder();
        fileStream = new FileStream( filePath, FileMode.Open );

        // The file carries no record count, so reading continues until the stream position reaches
        // its length. Allowed objects that are not SerializableExportInfo, such as a bare Guid,
        // are skipped.
        while ( fileStream.Position < fileStream.Length )
        {                      
          object settingsObj = binaries.Deserialize( fileStream );
          SerializableExportInfo preDefined = settingsObj as SerializableExportInfo;

          if ( preDefined != null )
          {
            tmpSettings.Add( preDefined );
            
          }
        }
      }
      catch
      {
        throw;
      }
      finally
      {
        // This runs in finally, so a failed read still replaces settings with the records read
        // before the failure, and the exception then propagates. If the third record throws,
        // settings holds the first two.
        this.settings = new SerializableExportInfo[ tmpSettings.Count ];

        for ( int index = 0; index < tmpSettings.Count; index++ )
        { 
          this.settings[ index ] = (SerializableExportInfo)tmpSettings[ index ];
        }

        if ( fileStream != null ) fileStream.Close();
      }     
    }

    /// <summary>
    /// In Export mode, returns false and leaves the array unchanged when both keys match. Otherwise
    /// it appends and returns true. With {G1,"A"} stored, adding {G1,"B"} appends, while adding
    /// {G1,"A"} returns false.
    /// </summary>
    public bool AddExportSettingSafety( SerializableExportInfo setting )
    {
      if ( this.mode.Equals( ExportFileManagerMode.Undo ) )
      {
        this.AddExportSetting( setting );
        return true;
      }
      
      // On the early return this copy is simply dropped, so settings is not touched.
      SerializableExportInfo[] tmp = new SerializableExportInfo[ this.settings.Length ];

      for ( int index = 0; index < this.settings.Length; index++ )
      {
        SerializableExportInfo tmpsetting = this.settings[ index ];
        
        //if guids are equal, keep the existing one
        if ( tmpsetting.PluginGuid.Equals( setting.PluginGuid ) &&
          tmpsetting.PropertyWrapper.NameOfOwner.Equals(
          setting.PropertyWrapper.NameOfOwner ) ) return false;

        tmp[ index ] = this.settings[ index ];
      }

      //set the new value to the list
      this.settings = new SerializableExportInfo[ tmp.Length + 1 ];

      for ( int index = 0; index < tmp.Length; index++ )
      {
        this.settings[ index ] = tmp[ index ];
      }

      this.settings[ this.settings.Length - 1 ] = setting;

      return true;
    }

    /// <summary>
    /// Undo mode appends without any check, so equal records can pile up. Export mode overwrites
    /// the first match in place and returns, and appends only when nothing matches.
    /// </summary>
    public void AddExportSetting( SerializableExportInfo setting )
    {
      if ( this.mode.Equals( ExportFileManagerMode.Undo ) )
      {
        SerializableExportInfo[] tmp = this.settings.Clone() as SerializableExportInfo[];

        //create a new Array, larger by 1
        this.settings = new SerializableExportInfo[ tmp.Length + 1 ];

        for ( int index = 0; index < tmp.Length; index++ )
        {
          this.settings[ index ] = tmp[ index ];
        }

        this.settings[ this.settings.Length - 1 ] = setting;
      }
      else
      {
        SerializableExportInfo[] tmp = new SerializableExportInfo[ this.settings.Length ];

        for ( int index = 0; index < this.settings.Length; index++ )
        {
          SerializableExportInfo tmpsetting = this.settings[ index ];
        
          //if guids are equal, replace it
          if ( tmpsetting.PluginGuid.Equals( setting.PluginGuid ) &&
            tmpsetting.PropertyWrapper.NameOfOwner.Equals(
            setting.PropertyWrapper.NameOfOwner ) )
          {
            settings[ index ] = setting;
            return;
          }

          tmp[ index ] = this.settings[ index ];
        }

        //set the new value to the list
        this.settings = new SerializableExportInfo[ tmp.Length + 1 ];

        for ( int index = 0; index < tmp.Length; index++ )
        {
          this.settings[ index ] = tmp[ index ];
        }

        this.settings[ this.settings.Length - 1 ] = setting;
      }
    }

    #region Getter/Setter functions

    public ExportFileManagerMode Mode
    {
      set
      {
        this.mode = value;
      }
      get
      {
        return this.mode;
      }
    }

    /// <summary>
    /// Returns the field itself rather than a copy, so changing its elements changes the manager's
    /// records.
    /// </summary>
    public SerializableExportInfo[] Settings
    {
      get
      {
        return this.settings;
      }
    }
    
    #endregion

    /// <summary>
    /// Lets the formatter create only what export and undo files hold: the records and wrappers
    /// of the SerializationHelpers, a Guid and a Color; any other type stops the reading.
    /// </summary>
    private class ExportInfoBinder : SerializationBinder
    {
      public override Type BindToType( string assemblyName, string typeName )
      {
        // Type.GetType returns null for a name it cannot resolve, and such a name falls through to
        // the throw.
        Type type = Type.GetType( typeName + ", " + assemblyName );

        // && binds tighter than ||, so the assembly and namespace checks together form a single
        // alternative beside Guid and Color.
        if ( type != null && ( type == typeof( Guid ) || type == typeof( System.Drawing.Color ) ||
          type.Assembly == typeof( SerializableExportInfo ).Assembly && type.Namespace == typeof( SerializableExportInfo ).Namespace ) ) return type;

        // This is thrown from inside Deserialize, so ReadFromFile keeps the records read so far
        // and rethrows.
        throw new SerializationException( "An export file holds no " + typeName );
      }
    }
  }
}
