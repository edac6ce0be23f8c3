/*
 * Stores print setup options as a binary-serialized file whose path comes from the PrintSetting
 * app setting. SetPrintSetup reads that file back through a binder limited to the print setup
 * types. SavePrintSetup writes the same file. Neither method lets an exception escape: errors go
 * to debug output, and a failed read returns the options the caller passed in.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZallaTix
{
	public class PrintSettings
	{ 	
        /// <summary>
        /// The argument is the fallback, and the return value is what the caller should keep.
        /// </summary>
        static public PrintSetupOptionState SetPrintSetup(PrintSetupOptionState printOptions)
        {   
            try
            {

                System.Runtime.Serialization.IFormatter bitFormatter = new BinaryFormatter(); 
                bitFormatter.Binder = new PrintSetupBinder();
                // A missing app setting or file throws here, so the catch below leaves
                // printOptions unchanged.
                using (FileStream inStream = new FileStream(System.Configuration.ConfigurationManager.AppSettings["PrintSetting"],System.IO.FileMode.Open,System.IO.FileAccess.Read))
                if ( inStream != null )
                { 
                    // If the stream's root object is a PrintSetupOptions rather than the state
                    // class, this cast throws and the fallback is returned.
                    printOptions = (PrintSetupOptionState) bitFormatter.Deserialize(inStream);
                    inStream.Close();
                }
            }
            catch( Exception ex )
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }

		    return printOptions;
        }

        static public void SavePrintSetup(PrintSetupOptionState printOptions)
        {
            try
            {
                System.Runtime.Serialization.IFormatter bitFormatter = new BinaryFormatter(); 
                // FileMode.Create replaces any existing file at that path.
                using (FileStream outStream = new FileStream(System.Configuration.ConfigurationManager.AppSettings["PrintSetting"],System.IO.FileMode.Create,System.IO.FileAccess.Write))
                if (outStream != null )
                {
                    // Writing needs no binder; only reading is restricted to the two types.
                    bitFormatter.Serialize(outStream,(PrintSetupOptionState)printOptions);
                    outStream.Close();
                }
            }
            catch( Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        // The settings file is read back as the print setup's own types only; any other type in it
        // stops the read, which then keeps the options it was given.
        private class PrintSetupBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Only the type name is compared, and the assembly name from the stream is ignored
                // in favour of this assembly.
                if (typeName == typeof(PrintSetupOptionState).FullName || typeName == typeof(PrintSetupOptions).FullName)
                    return typeof(PrintSettings).Assembly.GetType(typeName);
                // The exception aborts Deserialize and is caught in SetPrintSetup.
                throw new System.Runtime.Serialization.SerializationException(typeName);
            }
        }
	}
}
