using Teigha.Runtime;

namespace Teigha.GraphicsInterface
{
    /// <summary>
    /// The diagnostic mode for the renderer
    /// </summary>
    public enum DiagnosticMode
    {
        /// <summary>
        ///Turn off diagnostic mode.
        /// </summary>
        Off,
        /// <summary>
        ///Turn on the grid mode.    
        /// </summary>
        Grid,
        /// <summary>
        ///Turn on the photon mapping mode.   
        /// </summary>
        Photon,
        /// <summary>
        ///Turn on the final gather samples mode. 
        /// </summary>
        Samples,
        /// <summary>
        ///Turn on the bsp tree location mode.  
        /// </summary>
        BSP
    }
}
