/*
 * Supplies the on-device locations for a texture asset: the downloaded zip under
 * persistentDataPath/Resources/Texture_Zip and its unpacked asset bundle under Resources/Texture,
 * both keyed by Name.
 */
using UnityEngine;

namespace AssetUpdate
{
    public class TextureFileInfo : CompressedAssetFileInfo
    {
        public TextureFileInfo()
        {
        }

        public override string LocalPath
        {
            get
            {
                // Built on first read and cached, so a later change to Name does not move the
                // path.
                if(string.IsNullOrEmpty(localPath))
                {
                    localPath = Application.persistentDataPath + "/Resources/Texture_Zip/" + Name + ".zip";
                }
                return localPath;
            }
        }

        public override string DecompressPath
        {
            get
            {
                if(string.IsNullOrEmpty(decompressPath))
                {
                    decompressPath = Application.persistentDataPath + "/Resources/Texture/" + Name + ".assetbundle";
                }
                return decompressPath;
            }
        }
    }

}
