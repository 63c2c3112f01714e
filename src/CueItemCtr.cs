/*
 * A virtualized vertical cue list. Each data entry gets one VCueItem that only holds position and
 * flip state, while a small pool of real CueItem cards and a single CueItemBack are moved onto the
 * visible virtual items and refilled every frame. Init builds both pools and the shown data, Show
 * lays the virtual items out top-down and resets the scroll view, and Update keeps the real cards
 * in sync and tracks the current category title. Taps come back through ShowItemBack, which either
 * turns back the item in lastRotatingVCueItem or starts flipping the tapped one.
 */
using UnityEngine;

public class CueItemCtr : MonoBehaviour {
	

	/// <summary>
	/// Size of the real card pool; Init resets it to 5 and lowers it to the data count, so 3 cues
	/// give 3 cards. This keeps the window in UpdateVItem inside vItems.
	/// </summary>
	private int realItemNum=5;
	/// <summary>
	/// Only one back is created, and UpdateVItem uses index 0 alone.
	/// </summary>
	private int realItemBackNum=1;
	
	//controller
	public UIScrollView uiScrollView;
	/// <summary>
	/// Fetched in Start, so ForceInvalide relies on Start having run.
	/// </summary>
	private UIPanel scrollViewPanel;

	/// <summary>
	/// Parent of every generated item. Scroll-view corners are converted into its local space so
	/// they compare directly with item localPosition values.
	/// </summary>
	public Transform itemNodeTf;
	
	//title
	public CueTitleItem[] cueTitleItems;
	
	//real cell items
	public CueItem[] cueItems;
	public CueItemBack[] cueItemBacks;

    private bool _isShowingSelfCue = true;
	
	//virtual items
	public VCueItem[] vItems;
	
	/// <summary>
	/// Parallel to vItems by index: virtual item i shows showCueDatas[i].
	/// </summary>
	private CueData[] showCueDatas;
	
	private int selectedTypeId=0;
	
	//size
	private int itemHeight=110;
	private int itemTitleHeight;
	private int span = 5;
	
	//diff type start index
	private int diffTypeNum=4;
	/// <summary>
	/// Index where each run of one cue type begins, filled by SetShowCueDatas and read by
	/// Init_VItem to place title items.
	/// </summary>
	private int[] diffTypeStartIds;
	
	
	private int lastSelectedTypeId=-1;
	
	/// <summary>
	/// A reusable vector for the Euler angles set on each card every frame.
	/// </summary>
	Vector3 tmp = new Vector3();

    private bool _isShowingPlayerOwnCues = false;
    private AssetData _assetData;
	
	// Use this for initialization
	void Start () {
		scrollViewPanel = uiScrollView.transform.GetComponent<UIPanel>();
	}
	
	/// <summary>
	/// Destroys every generated object, title items included, and clears the arrays. Because
	/// cueItems becomes null, a later Init skips its destroy loop.
	/// </summary>
	public void OnClose(){
		for(int i=0;i<cueTitleItems.Length;i++){
			GameObject.Destroy( cueTitleItems[i].gameObject );
		}
		for(int i=0;i<cueItems.Length;i++){
			GameObject.Destroy( cueItems[i].gameObject );
		}
		for(int i=0;i<cueItemBacks.Length;i++){
			GameObject.Destroy( cueItemBacks[i].gameObject );
		}
		for(int i=0;i<vItems.Length;i++){
			GameObject.Destroy( vItems[i].gameObject );
		}
		cueItemBacks=null;
		cueItems=null;
		vItems=null;
		showCueDatas=null;
	}
	
	// Update is called once per frame
	void Update () {
		UpdateVItem();
		UpdateUI_TypeBtn();
	}
	
	public void ForceInvalide(){
		scrollViewPanel.SetDirty();
	}

	void UpdateDirty(){
	}

	
	/// <summary>
	/// Needs Init first, since it lays out vItems using diffTypeStartIds. All titles are
	/// deactivated before the layout runs.
	/// </summary>
	public void Show( bool isPlayerOwnCue=false){
        _isShowingPlayerOwnCues = isPlayerOwnCue;
		Util3D.SetItemVisible(this,true);
		for(int i=0;i<cueTitleItems.Length;i++){
			cueTitleItems[i].gameObject.SetActiveRecursively(false);
		}
		Init_VItem();
		uiScrollView.movement = UIScrollView.Movement.Vertical;
		uiScrollView.UpdateScrollbars();
		uiScrollView.ResetPosition();
	}
	
	public void Hide(){
		Util3D.SetItemVisible(this,false);
	}
	
	/// <summary>
	/// Old pools are destroyed before the counts are reset, because the destroy loops read the
	/// previous arrays.
	/// </summary>
	public void Init(  CueData[] datas, AssetData assetData){
		
		//clean old data
        _assetData = assetData;
		if(cueItems!=null){
			for(int i=0;i<cueItems.Length;i++){
				GameObject.Destroy( cueItems[i].gameObject );
			}
			for(int i=0;i<vItems.Length;i++){
				GameObject.Destroy( vItems[i].gameObject );
			}
			for(int i=0;i<cueItemBacks.Length;i++){
				GameObject.Destroy( cueItemBacks[i].gameObject );
			}
		}
		realItemNum=5;
		realItemBackNum=1;
		selectedTypeId=0;
		
		
		//set virtual item
		int itemNum = datas.Length;
		// Prevents more real cards than entries; with 3 entries only 3 cards are made.
		if( realItemNum > datas.Length ){
			realItemNum = datas.Length;
		}
		cueItems = new CueItem[ realItemNum ];
		
		vItems = new VCueItem[ itemNum ];
		GameObject itemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VCueItem_Prefab;
		
		for(int i=0;i<itemNum;i++){
			vItems[i] = GenerateItem( i, itemPrefab );
		}
		
		//generate real cue items
		for(int i=0;i<realItemNum;i++){
			GameObject itemGo = GameObject.Instantiate( ResourceMgr.Instance().M_ObjResourceMgr.m_CueItem_Prefab ) as GameObject;
			NGUITools.SetLayer( itemGo, this.gameObject.layer );
			CueItem itemScript = itemGo.GetComponent<CueItem>();
			itemScript.SetCueItemCtr( this );
			cueItems[i] = itemScript;
			Util3D.SetParent( itemNodeTf, itemGo.transform );
			Util3D.SetItemVisible( itemGo, false);
		}
		
		cueItemBacks = new CueItemBack[realItemBackNum];
		for(int i=0;i<realItemBackNum;i++){
			GameObject backGo = GameObject.Instantiate( ResourceMgr.Instance().M_ObjResourceMgr.m_CueItemBack_Prefab ) as GameObject;
			NGUITools.SetLayer( backGo, this.gameObject.layer );
			CueItemBack backScript = backGo.GetComponent<CueItemBack>();
			backScript.name = "back"+i;
			cueItemBacks[i] = backScript;
			backScript.SetCueItemCtr( this );
			Util3D.SetParent( itemNodeTf, backGo.transform);
			Util3D.SetItemVisible( backGo, false);
		}
		
		// Passing 0 type slots leaves diffTypeStartIds empty, so Init_VItem places no title items
		// after Init.
		SetShowCueDatas( itemNum, datas, 0 );
		
	}
	
	/// <summary>
	/// Copies the first num entries and records where each run of equal m_Type starts, keeping at
	/// most diffTypeNum starts. Types [1,1,2,2,2,3] with 4 slots give [0,2,5,0], and the last slot
	/// keeps its default. num must not exceed datas.Length.
	/// </summary>
	public void SetShowCueDatas( int num, CueData[] datas, int diffTypeNum){
		this.diffTypeNum = diffTypeNum;
		this.diffTypeStartIds = new int[diffTypeNum];
		int pre_type = -1;
		
		showCueDatas = new CueData[num];
		
		for(int i=0,j=0;i<num;i++){
			showCueDatas[i] = datas[i];
			if(pre_type!=datas[i].m_Type){
				pre_type=datas[i].m_Type;
				if(j<diffTypeStartIds.Length){
					diffTypeStartIds[j]=i;
				}
				j++;
			}
		}
	}

	/// <summary>
	/// Grows vItems to CueData.NUM and keeps the existing objects. It stops early if the current
	/// count is larger than NUM or the data length, and it resets the shown data even when the
	/// count is unchanged. With 10 items and NUM 12, items 0 to 9 are reused and 10 and 11 are
	/// generated. The real card pool is not rebuilt.
	/// </summary>
	public void ReInit(){
		CueData[] datas = CueData.datas;

		int tmpLen = vItems.Length;
		int dataLen=CueData.NUM;
		if(tmpLen>dataLen || tmpLen>datas.Length){
			Debug.LogError("reinit cuedata bad data!");
			return ;
		}
		SetShowCueDatas( datas.Length, datas, 0 );
		if( tmpLen==dataLen ){
			Debug.LogWarning("reinit cuedata no changed!");
			return ;
		}

		VCueItem[] tmpVItems = new VCueItem[ CueData.NUM ];
		GameObject itemPrefab = ResourceMgr.Instance().M_ObjResourceMgr.m_VCueItem_Prefab;
		
		for(int i=0;i<dataLen;i++){
			if(i<tmpLen){
				tmpVItems[i] = vItems[i];
				vItems[i]=null;
			}else{
				tmpVItems[i] = GenerateItem( i, itemPrefab );
			}
		}

		vItems = tmpVItems;

		Debug.LogError("reinit cuedata finish!");
	}
	
	
	/// <summary>
	/// Each virtual item starts hidden, with its height set to the 115-unit row pitch.
	/// </summary>
	private VCueItem GenerateItem( int i, GameObject prefab ){
		GameObject itemGo = GameObject.Instantiate( prefab ) as GameObject;
		NGUITools.SetLayer( itemGo, this.gameObject.layer );
		VCueItem itemScript = itemGo.GetComponent<VCueItem>();
		itemScript.id=i;
		itemScript.name = "item"+i;
		itemScript.SetCueItemCtr( this );
		itemScript.height = ItemHeight;
		Util3D.SetParent( itemNodeTf, itemGo.transform );
		Util3D.SetItemVisible( itemGo, false);
		return itemScript;
	}
	
	public int ItemTitleHeight{
		get{
			return itemTitleHeight+span;
		}
	}
	
	/// <summary>
	/// Row pitch is 110 plus a 5-unit gap, giving 115; both layout and the center search use it.
	/// </summary>
	public int ItemHeight{
		get{
			return itemHeight+span;
		}
	}
	
	/// <summary>
	/// Items go from y=0 downward in 115-unit steps: 0, -115, -230 and so on. A title whose type
	/// starts at index i takes the same y as item i and stays hidden. Every item is reset, the back
	/// is hidden, and the real cards are synced at once.
	/// </summary>
	public virtual void Init_VItem(){
		float y = 0;
		Transform transform;
		Vector3 localPot;
		
		for(int i=0,j=0;i<vItems.Length;i++){
			if(j<diffTypeStartIds.Length&&diffTypeStartIds[j]==i){
				transform = cueTitleItems[j].transform;
				localPot = new Vector3(0,y,transform.localPosition.z);
				transform.localPosition = localPot;
				
				Debug.Log(" ****************** difftypestart ids : j="+j+" value="+diffTypeStartIds[j]);
				Util3D.SetItemVisible( cueTitleItems[j], false);
				j++;
			}
			transform = vItems[i].transform;
			localPot = new Vector3(0,y,transform.localPosition.z);
			transform.localPosition = localPot;
			
			y-=ItemHeight;
			Util3D.SetItemVisible( vItems[i], true);
            vItems[i]._Reset();
		}

		Util3D.SetItemVisible( cueItemBacks[0], false );
		
		UpdateVItem();
	}

    private void UpdateVItem()
    {
        // Converting the corners into itemNodeTf space lets them compare with item local y values.
        Vector3[] svCorners = uiScrollView.panel.worldCorners;
        for (int i = 0; i < 4; ++i)
        {
            Vector3 v = svCorners[i];
            v = itemNodeTf.InverseTransformPoint(v);
            svCorners[i] = v;
        }

        // The midpoint of the opposite corners 0 and 2 is the panel center, which picks the item
        // nearest the middle.
        Vector3 centerPot = Vector3.Lerp(svCorners[0], svCorners[2], 0.5f);
        int centerId = Mathf.Clamp(GetCenterId(centerPot), 0, vItems.Length - 1);
        // The window starts up to 4 items above the center item, then skips up to 4 items whose
        // lower edge (y minus half of the 110 height) is still above corner 2.
        int startId = Mathf.Clamp(centerId - 4, 0, centerId);
        for (int i = 0; i < 4 && startId < vItems.Length; ++i)
        {
            if (vItems[startId].transform.localPosition.y - itemHeight * 0.5f > svCorners[2].y)
            {
                startId++;
            }
            else
            {
                break;
            }
        }

        if (startId > centerId)
        {
            startId = centerId;
        }
        startId = Mathf.Clamp(startId, 0, vItems.Length - 1);
        // The window holds realItemNum items and is shifted back near the end of the list: with 20
        // items and 5 cards, a start of 17 ends at 20 and moves back to 15.
        int endId = Mathf.Clamp(startId + realItemNum, 0, vItems.Length);
        if (endId - startId < realItemNum)
        {
            startId = endId - realItemNum;
        }

        for (int i = startId; i < endId; i++)
        {
            int realId = i - startId;
            // The card takes the virtual index, so a tap on it reports that item.
            cueItems[realId].id = i;

            // Ownership comes from GameData's asset data, but the level comes from the AssetData
            // given to Init.
            bool isOwnCue = GameData.Instance().assetData.IsOwnCue(showCueDatas[i].m_Id);
            if (isOwnCue)
            {
                int level = _assetData.Get_DDCue(showCueDatas[i].m_Id).level;
                cueItems[realId].UpdateUI(showCueDatas[i], isOwnCue, level, _isShowingPlayerOwnCues, false);
            }
            else
            {
                cueItems[realId].UpdateUI(showCueDatas[i], isOwnCue, 0, _isShowingPlayerOwnCues, false);
            }
            

            cueItems[realId].transform.localPosition = vItems[i].transform.localPosition;
            var vitem = vItems[i];
            // Copies the virtual item's x rotation so the real card shows the flip animation.
            tmp.Set(vitem.rotate, 0, 0);
            cueItems[realId].transform.rotation = Quaternion.Euler(tmp);
            // The single back follows the item marked showBacking and is visible only while the
            // rotation lies strictly between 90 and 270. At 120 the back shows; at 60 it is
            // hidden.
            if (vitem.showBacking)
            {
                if (vitem.rotate > 90 && vitem.rotate < 270)
                {
                    Util3D.SetItemVisible(cueItemBacks[0], true);
                }
                else
                {
                    Util3D.SetItemVisible(cueItemBacks[0], false);
                }
                cueItemBacks[0].id = i;
                cueItemBacks[0].transform.rotation = Quaternion.Euler(tmp);
                cueItemBacks[0].transform.localPosition = vitem.transform.localPosition;
                cueItemBacks[0].UpdateUI(showCueDatas[i],_isShowingPlayerOwnCues);
            }
        }
    }


	
	/// <summary>
	/// A binary search that assumes y falls as the index rises, as Init_VItem lays it out. It
	/// returns the first probe within one 115-unit row of the center; with items at 0 to -460 and a
	/// center at -240, the first probe (index 2 at -230) matches. If no probe matches, it returns
	/// the last one, which the caller clamps.
	/// </summary>
	public int GetCenterId(Vector3 centerPot){
		int low = 0;
		int high = vItems.Length-1;
		int mid = 0;
		while(low<=high){
			mid = low+((high-low)>>1);
			if( Mathf.Abs( vItems[mid].transform.localPosition.y - centerPot.y ) <= ItemHeight ){
				return mid;
			}
			// An item lower than the center means the center lies at smaller indices.
			if ( vItems[mid].transform.localPosition.y < centerPot.y){
				high = mid-1;
			}else{
				low = mid+1;
			}
		}
		return mid;
	}
	
	/// <summary>
	/// Scrolls so the selected type's title lines up with corner 2, offset by half the title
	/// height. A gap over 300 is first closed by a direct move that leaves 300: a gap of 800 moves
	/// 500 and the spring covers the rest. The target is rounded to whole units.
	/// </summary>
	private void Loc(){
		Bounds tmpBouns = uiScrollView.bounds;
		Debug.Log(" bouns="+tmpBouns);
		
		Vector3[] tmpWorldCorners = uiScrollView.panel.worldCorners;
		Vector3 svBottom = tmpWorldCorners[2];
		
		Vector3 titleWorldPot = cueTitleItems[selectedTypeId].transform.position;
		Vector3 svTitleOffset = svBottom-titleWorldPot;
		Vector3 localScrollViewWorld = uiScrollView.transform.position;
		localScrollViewWorld.y+=svTitleOffset.y;
		Vector3 relative = uiScrollView.transform.parent.transform.InverseTransformPoint( localScrollViewWorld );
		Debug.Log(" svWorldPot="+localScrollViewWorld+" svLocalPot="+relative);
		
		relative.y-= ItemTitleHeight*0.5f;
		
		Vector3 d = relative - uiScrollView.transform.localPosition;
		
		if( Mathf.Abs(d.y) > 300 ){
			if(d.y>300){
				d.y-=300;
			}else if(d.y<-300){
				d.y+=300;
			}
			uiScrollView.MoveRelative( d );
		}
		
		
		relative.x = Mathf.Round( relative.x );
		relative.y = Mathf.Round( relative.y );

		SpringPanel.Begin( uiScrollView.gameObject, relative, 13f );
	}
	
	/// <summary>
	/// Walks the titles from index 3 down to 0 and selects the first one above the converted corner
	/// 0; if 3 and 2 are below and 1 is above, the result is 1. When none qualifies, the selection
	/// stays the same.
	/// </summary>
	private void UpdateUI_TypeBtn(){
		Vector3[] svCorners = uiScrollView.panel.worldCorners;
		Vector3 top = itemNodeTf.InverseTransformPoint( svCorners[0] );
		
		Vector3 tPos;
		for(int i=0; i < cueTitleItems.Length; ++i)
		{
			tPos = cueTitleItems[4 - i - 1].transform.localPosition;
			if(tPos.y > top.y)
			{
				selectedTypeId = 3 - i;
				break;
			}
		}
		
		lastSelectedTypeId = selectedTypeId;
	}
	
	/// <summary>
	/// Public and set from outside this class; ShowItemBack and ShowItemFront only read it.
	/// </summary>
	public VCueItem lastRotatingVCueItem=null;
	
	/// <summary>
	/// While any item is flipped, a tap turns that item back instead of flipping the tapped one.
	/// </summary>
	public void ShowItemBack( int id ){
		if( lastRotatingVCueItem!=null){
			lastRotatingVCueItem.Rotating_ShowFront(1f);
		}
		else{
			vItems[id].Rotating_ShowBack(1f);
		}
	}
	
	public void ShowItemFront(){
		if( lastRotatingVCueItem!=null){
			lastRotatingVCueItem.Rotating_ShowFront(1f);
		}
	}
	
	private void UpdateTitle(){
	}

	public void UpdateUI_Out(){
		UpdateTitle();
	}

	/// <summary>
	/// Only the real cards and the back are scaled; virtual items and titles keep their scale.
	/// </summary>
	public void ScaleItems(Vector3 scale){
		for(int i=0;i<cueItems.Length;++i){
			cueItems[i].transform.localScale=scale;
		}
		for(int i=0;i<cueItemBacks.Length;++i){
			cueItemBacks[i].transform.localScale=scale;
		}
	}
	
}
