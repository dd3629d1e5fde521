/*
 * Two enums give fixed integer codes to facial blend shapes and skeleton bones. BoneHelper turns a
 * BoneType name into the name of a Transform to search for under a character. Because every value
 * is written out explicitly, any code or saved data holding these as integers relies on each
 * number staying as it is, even if members are reordered or new ones are added.
 */
namespace DrateRio
{
    [System.Serializable]
    public enum BlendShapeKey
    {
        /// <summary>
        /// Codes 0 to 14 form the first group of keys. Their short names are kept exactly as
        /// written, mixed case included.
        /// </summary>
        Sil = 0,
        PP = 1,
        FF = 2,
        Th = 3,
        DD = 4,
        kk = 5,
        CH = 6,
        SS = 7,
        nn = 8,
        RR = 9,
        aa = 10,
        E = 11,
        ih = 12,
        oh = 13,
        ou = 14,

        /// <summary>
        /// From 15 onward the keys follow a different naming pattern, with _L and _R suffixes for
        /// sides. The numbering carries on from the first group without a gap, up to 69.
        /// </summary>
        smile = 15,
        frown = 16,
        Sneer_R = 17,
        Sneer_L = 18,
        CheekSquint_L = 19,
        CheekSquint_R = 20,
        JawLeft = 21,
        JawRight = 22,
        JawFwd = 23,
        LipsLowerDown_L = 24,
        LipsLowerDown_R = 25,
        LipsUpperUp_L = 26,
        LipsUpperUp_R = 27,
        LipsTogether = 28,
        JawOpen = 29,
        MouthLeft = 30,
        MouthRight = 31,
        MouthPress_L = 32,
        MouthPress_R = 33,
        ChinUpperRaise=34,
        ChinLowerRaise=35,
        MouthDimple_L = 36,
        MouthDimple_R = 37,
        MouthSmile_L=38,
        MouthSmile_R=39,
        MouthFrown_L=40,
        MouthFrown_R=41,
        LipsStretch_L=42,
        LipsStretch_R=43,
        LipsLowerClose=44,
        LipsUpperClose=45,
        Puff=46,
        LipsFunnel=47,
        LipsPucker=48,
        BrowsU_C=49,
        BrowsU_CR=50,
        BrowsU_CL=51,
        BrowsU_R=52,
        BrowsU_L=53,
        BrowsD_L=54,
        BrowsD_R=55,
        EyeIn_R=56,
        EyeIn_L=57,
        EyeOut_R=58,
        EyeOut_L=59,
        EyeUp_R=60,
        EyeUp_L=61,
        EyeOpen_R=62,
        EyeOpen_L=63,
        EyeDown_R=64,
        EyeDown_L=65,
        EyeSquint_R=66,
        EyeSquint_L=67,
        EyeBlink_R=68,
        EyeBlink_L=69
    }

    [System.Serializable]
    public enum BoneType
    {
        /// <summary>
        /// BoneHelper.GetBoneTransformByType uses these names. Apart from the two eyeball entries,
        /// each underscore becomes a space, so Bip001_R_Finger11 is looked up as "Bip001 R
        /// Finger11". Renaming a member changes which child Transform is found.
        /// </summary>
        Bip001_R_Finger11 = 0,
        Bip001_R_Finger12 = 1,
        Bip001_R_Finger22 = 2,
        Bip001_R_Finger21 = 3,
        Bip001_R_Finger32 = 4,
        Bip001_R_Finger31 = 5,
        Bip001_R_Finger41 = 6,
        Bip001_R_Finger4 = 7,
        Bip001_R_Finger3 = 8,
        Bip001_R_Finger2 = 9,
        Bip001_R_Finger1 = 10,
        Bip001_R_Hand = 11,
        Bip001_R_Finger0 = 12,
        Bip001_R_Finger01 = 13,
        Bip001_R_Finger02 = 14,
        Bip001_L_Finger11 = 15,
        Bip001_L_Finger12 = 16,
        Bip001_L_Finger22 = 17,
        Bip001_L_Finger21 = 18,
        Bip001_L_Finger32 = 19,
        Bip001_L_Finger31 = 20,
        Bip001_L_Finger41 = 21,
        Bip001_L_Finger4 = 22,
        Bip001_L_Finger3 = 23,
        Bip001_L_Finger2 = 24,
        Bip001_L_Finger1 = 25,
        Bip001_L_Hand = 26,
        Bip001_L_Finger0 = 27,
        Bip001_L_Finger01 = 28,
        Bip001_L_Finger02 = 29,
        Bip001_R_Clavicle = 30,
        Bip001_R_UpperArmController = 31,
        Bip001_R_UpperArm = 32,
        Bip001_R_Forearm = 33,
        Bip001_R_ForearmTwisController = 34,
        Bip001_Spine1 = 35,
        Bip001_Spine = 36,
        Bip001_Pelvis = 37,
        Bip001_R_Thigh = 38,
        Bip001_R_Calf = 39,
        Bip001_Head = 40,
        Bip001_Neck = 41,
        Bip001_L_Clavicle = 42,
        Bip001_L_UpperArmController = 43,
        Bip001_L_UpperArm = 44,
        Bip001_L_Forearm = 45,
        Bip001_L_ForearmTwisController = 46,
        Bip001_L_Thigh = 47,
        Bip001_L_Calf = 48,
        Bip001_R_Foot = 49,
        Bip001_R_Toe0 = 50,
        Bip001_L_Foot = 51,
        Bip001_L_Toe0 = 52,
        /// <summary>
        /// These two keep their underscores when turned into search names, so the lookup is
        /// "L_Eyeball" and not "L Eyeball".
        /// </summary>
        L_Eyeball = 53,
        R_Eyeball = 54,
        /// <summary>
        /// The tongue names have no underscore, so they are used unchanged either way.
        /// </summary>
        Tongue01 = 55,
        Tongue02 = 56,
        Tongue03 = 57,
    }
}
