using System;

namespace DocumentFormat.OpenXml.Lite.Interfaces
{
    /// <summary>
    /// This interface contractes the existance of a copy method.
    /// </summary>
    /// <remarks>
    /// This interface enforces that an inherited class implements a copy method that receives as parameter an object. Classes that 
    /// depends on complex behavior must implement this interface so that the library can support synamic manipulation of values.
    /// </remarks>
    public interface ICopyable
    {
        /// <summary>
        /// The parameter is Object, so each implementer must check the runtime type itself. The
        /// interface enforces no type match.
        /// </summary>
        void Copy(Object obj);
    }
}
