using System;

namespace Interface
{
    public interface IPlugin
    {
        //The Plugins implements these objects as public strings
        //get means that you can read them
        string Name { get; }
        string Description { get; }
        string Author { get; }
        string Version { get; }
        //get set means that you can read and write to them
        string MachType { get; set; }
        AvailableUserControlls MyUserControll { get; }
        
        //The PlugIns also can contains mehtods 
        void Initialize();
        /// <summary>
        /// This is not IDisposable's member, so a using statement cannot call it and the host must
        /// call it explicitly.
        /// </summary>
        void Dispose();
    }
}
