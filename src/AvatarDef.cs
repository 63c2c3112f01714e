/*
 * Ids that mean no custom avatar or frame; the frame id is left at int's default of zero.
 */
using UnityEngine;


public static class AvatarDef
{
    public readonly static int DefaultAvatarId = 0;
    public readonly static int DefaultAvatarFrameId;
}
