/// <summary>
/// Lazily created singleton that owns one texture manager and one object manager, both built in its
/// constructor.
/// </summary>
public class ResourceMgr
{
	static ResourceMgr g_Instance;
	static public ResourceMgr Instance()
	{
		if( g_Instance == null )
		{
			g_Instance = new ResourceMgr();
		}
		
		return g_Instance;
	}
	
	private TexResourceMgr m_TexResourceMgr;
	private ObjResourceMgr m_ObjResourceMgr;
	
	
	public ResourceMgr()
	{
		m_TexResourceMgr = new TexResourceMgr();
        m_ObjResourceMgr = new ObjResourceMgr();
	}
	
	/// <summary>
	/// Textures load before object prefabs; both managers' fields stay null until this runs.
	/// </summary>
	public void Init()
	{        
        m_TexResourceMgr.Load();
		m_ObjResourceMgr.Load();
	}
	
	public TexResourceMgr M_TexResourceMgr{
		get{return m_TexResourceMgr;}	
	}
	
	public ObjResourceMgr M_ObjResourceMgr{
		get{return m_ObjResourceMgr;}	
	}
}
