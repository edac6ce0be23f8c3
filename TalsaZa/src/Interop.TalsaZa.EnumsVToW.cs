/*
 * Declares two integer-backed enums, one for write-marker handling and one for view perspectives,
 * where several perspective values carry two names.
 */
namespace TalsaZa {
    public enum WriteMarkerConstants {
        
        WRITEMARKER_DEFAULT = 0,
        
        WRITEMARKER_IGNORE = 1,
        
        WRITEMARKER_ABORT = 2,
    }
    
    public enum ViewPerspectiveConstants {
        
        TOP_LEFT = 0,
        
        BOTTOM_LEFT = 2,

        TOP_RIGHT = 1,

        /// <summary>
        /// Shares value 1 with TOP_RIGHT, so the two compare equal and ToString may return either
        /// name.
        /// </summary>
        BOTTOM_LEFT180 = 1,

        BOTTOM_RIGHT = 3,

        TOP_LEFT180 = 3,
        
        RIGHT_TOP = 4,

        TOP_LEFT90 = 4,
        
        LEFT_BOTTOM = 8,

        TOP_LEFT270 = 8,
        
        LEFT_TOP = 5,

        BOTTOM_LEFT90 = 5,
        
        RIGHT_BOTTOM = 7,

        BOTTOM_LEFT270 = 7,
    }
}
