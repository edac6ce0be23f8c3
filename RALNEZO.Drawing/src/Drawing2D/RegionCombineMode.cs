namespace RALNEZO.Drawing.Drawing2D {
	/// <summary>
	/// Specifies how different regions of a compound <see cref="Wrapper.Ltkrn.REGION"/> are combined.
	/// </summary>
    public enum RegionCombineMode {
        /// <summary>
        /// Specifies that the compound <see cref="Wrapper.Ltkrn.REGION"/> is the intersection of the two source
        /// <see cref="Wrapper.Ltkrn.REGION"/> structures. 0+0=0  0+1=0  1+0=0  1+1=1  
        /// </summary>
        And = 0,

        /// <summary>
        /// Specifies that the compound <see cref="Wrapper.Ltkrn.REGION"/> is the second source <see cref="Wrapper.Ltkrn.REGION"/> structure.
        /// </summary>
        Set = 1,

        /// <summary>
        /// Specifies how a <see cref="Imaging.Image"/> is combined with a
        /// <see cref="Wrapper.Ltkrn.REGION"/> structure. 0+0=0  0+1=1  1+0=0  1+1=0 
        /// </summary>
        AndNotRegion = 3,

        /// <summary>
        /// Specifies how a <see cref="Imaging.Image"/> is combined with a
        /// <see cref="Wrapper.Ltkrn.REGION"/> structure. 0+0=0  0+1=1  1+0=0  1+1=0 
        /// </summary>
        AndNotBitmap = 2,

        /// <summary>
        /// Specifies how a source from a <see cref="Imaging.Image"/> is combined with a <see cref="Wrapper.Ltkrn.REGION"/> structure. 
        /// </summary>
        Or = 4,

        /// <summary>
        /// Specifies how the combined area of two different regions is combined from the union of the two <see cref="Wrapper.Ltkrn.REGION"/> structures.
        /// 0+0=0  0+1=1  1+0=1  1+1=0 
        /// </summary>
        Xor = 5,

        /// <summary>
        /// Specifies that the compound <see cref="Wrapper.Ltkrn.REGION"/> is the complement of the second source
        /// <see cref="Wrapper.Ltkrn.REGION"/> structure.
        /// </summary>
        SetNot = 6,
    }
}
