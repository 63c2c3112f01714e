/*
 * Defines the avatar frame config row, which adds only an m_name column and overrides no loading
 * behavior.
 */
using UnityEngine;
using PeldeRia.ConfigData;

namespace  PeldeRia.ConfigData
{
	public class AvatarFrameData:ConfigDataEx<AvatarFrameData>
	{
		public string m_name;
		public AvatarFrameData() { }
		public AvatarFrameData(string name): base(name) { }
	}
}
