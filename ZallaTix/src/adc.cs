using System.Xml.Serialization;
using ZallaTix;

namespace ZallaTix
{
    /// <summary>Represents specific annotations document changes.</summary>
    internal enum adc
    {
        /// <summary>Specified annotation will become the current selection.</summary>
        ANNDEFINE_BEGINSET = 0,

        /// <summary>Specified annotation will become the current selection and will be moved.</summary>
        ANNDEFINE_BEGINMOVE = 1,

        /// <summary>Specified annotation will become the current selection and will be rotated.</summary>
        ANNDEFINE_BEGINROTATE = 2,

        /// <summary>Specified annotation will become the current selection and will be resized.</summary>
        ANNDEFINE_BEGINRESIZE = 3,

        ANNDEFINE_BEGINSELECT = 4,

        /// <summary>Append specified annotation.</summary>
        ANNDEFINE_APPEND = 5,

        /// <summary>Update specified annotation.</summary>
        ANNDEFINE_UPDATE = 6,

        /// <summary>End any operation currently in use.</summary>
        ANNDEFINE_END = 7,

        ANNDEFINE_BEGINMOVESELECTED = 8,

        ANNDEFINE_BEGINROTATESELECTED = 9,

        ANNDEFINE_BEGINRESIZESELECTED = 10,

        /// <summary>Specified annotation will become the current selection and its handle will be moved, if the handle is editable.</summary>
        ANNDEFINE_BEGINMOVEPOINT = 11
    };
}
