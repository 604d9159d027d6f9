/*
 * Holds one effect item and converts it to and from a comma-separated line of eight columns: ID,
 * father, frames, transform, meshes, then material name, texture properties and texture names. "#"
 * stands for an empty or invalid value, and lists inside a column use "&" or "$". Several
 * materials or items are packed column by column: combineStr joins the matching columns of two
 * lines with a separator, and separateStr splits them back. Materials are packed with "&" inside
 * an item, and items are packed with "|". The transform column is parsed only when first asked
 * for, then cached as position, rotation and scale.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

public class EffDataItem
{
	/// <summary>
	/// One material entry, written as three columns: name, property list and texture-name list,
	/// with list entries joined by "$". A new instance starts with the invalid name and null lists.
	/// </summary>
	public class EffDataItemMat
	{
		public string matName;
		public string[] texturePropertys;
		public string[] textureNames;
		
		public EffDataItemMat()
		{
			matName = INVALID_MAT_NAME;
			textureNames = null;
			texturePropertys = null;
		}
		
		/// <summary>
		/// Writes the three columns; for example name "m" with properties ["_MainTex"] and names
		/// ["t1","t2"] gives "m,_MainTex,t1$t2". An invalid name writes "#,#,#" and an empty list
		/// writes "#". A null list logs an error and returns what was written so far, ending in a
		/// comma.
		/// </summary>
		public static string getStrContent(EffDataItemMat item)
		{
			string str = string.Empty;
			if (item.matName == INVALID_MAT_NAME) {
				str += "#,#,#";
				return str;
			}
			str += item.matName;
			str += ",";
			if (item.texturePropertys == null) {
				UtilLog.LogError("texture propertys is null !! mat name = " + item.matName);
				return str;
			}
			
			for (int i = 0; i < item.texturePropertys.Length; i++) {
				if(i > 0){
					str += "$";
				}
				
				if(item.texturePropertys[i] == INVALID_TEXTURE_PROPERTY){
					str += "#";
				}else{
					str += item.texturePropertys[i];
				}
				
			}
			
			if(item.texturePropertys.Length == 0){
				str += "#";
			}
			str += ",";
			
			if(item.textureNames == null){
				UtilLog.LogError("texture names is null !! mat name = " + item.matName);	
				return str;
			}
			
			for (int i = 0; i < item.textureNames.Length; i++) {
				if(i > 0){
					str += "$";
				}
				
				if(item.textureNames[i] == INVALID_TEXTURE_NAME){
					str += "#";
				}else{
					str += item.textureNames[i];
				}
			}
			
			if(item.textureNames.Length == 0){
				str += "#";
			}
			
			
			return str;
		}
		
		/// <summary>
		/// Packs several materials column by column with "&amp;", so two materials give
		/// "m1&amp;m2,p1&amp;p2,t1&amp;t2". A null array returns an empty string and an empty array
		/// returns "#,#,#".
		/// </summary>
		public static string getStrContent(EffDataItemMat[] items)
		{
			string str = string.Empty;
			
			if(items == null){
				UtilLog.LogError(" item is null!! ");
				return str;
			}
			
			if(items.Length == 0){
				str += "#,#,#";
				return str;		
			}
			
			str = EffDataItemMat.getStrContent(items[0]);
			
			for (int i = 1; i < items.Length; i++) {
				str = EffDataItem.combineStr(str,EffDataItemMat.getStrContent(items[i]),"&");
			} 
			
			return str;
		}
		
		/// <summary>
		/// Parses one three-column material. A line with any other column count, or with no comma,
		/// logs an error and returns the default invalid item. A "#" name marks the item invalid
		/// and leaves both lists null.
		/// </summary>
		public static EffDataItemMat getClassContentOne(string line)
		{
			EffDataItemMat item = new EffDataItemMat ();
			if (line == null || !line.Contains (",")) {
				UtilLog.LogError (" str is not right!! line = " + line);
				return item;
			}
			
			string[] cols = line.Split (",".ToCharArray ());
			if (cols == null || cols.Length != 3) {
				UtilLog.LogError (" str is not right!! line = " + line);
				return item;
			}
			
			item.matName = cols [0];
			if (item.matName == "#") {
				item.matName = EffDataItem.INVALID_MAT_NAME;
				item.textureNames = null;
				item.texturePropertys = null;
				return item;
			}
			if (cols [1] == "#") {
				item.texturePropertys = new string[0];
			} else {
				string[] proNames = cols [1].Split ("$".ToCharArray ());
				item.texturePropertys = proNames;
			}
			
			if (cols [2] == "#") {
				item.textureNames = new string[0];
			} else {
				string[] names = cols [2].Split ("$".ToCharArray ());
				List<string> list = new List<string>();
				foreach(string str in names){
					// Single "#" entries in the name list become the invalid texture name,
					// matching how getStrContent writes them.
					if(str == "#"){
						list.Add(EffDataItem.INVALID_TEXTURE_NAME);
					}else{
						list.Add(str);
					}
				}
				item.textureNames = list.ToArray ();
			}
			
			return item;
		}
		
		/// <summary>
		/// Splits a packed material line with separateStr on "&amp;" and parses each piece, so
		/// "m1&amp;m2,p1&amp;p2,t1&amp;t2" yields "m1,p1,t1" and "m2,p2,t2". A null line, or one
		/// without a comma, gives an empty array.
		/// </summary>
		public static EffDataItemMat[] getClassContent(string line)
		{
			List<EffDataItemMat> items = new List<EffDataItemMat>();
			
			if(line == null || !line.Contains(",")){
				UtilLog.LogError("str is not right!! + line = " + line);
				return items.ToArray();
			}
			
			string[] itemStr = EffDataItem.separateStr(line,"&");
			if(itemStr == null || itemStr.Length <= 0){
				UtilLog.LogError("line is not right!! line = " + line);
				return items.ToArray();	
			}
			
			foreach(string str in itemStr){
				EffDataItemMat tempItem = EffDataItemMat.getClassContentOne(str);
				items.Add(tempItem);
			}
			
			return items.ToArray();
	
		}
		
	}
	
	/// <summary>
	/// Sentinels for unset values: empty strings for names, null for frames, and a fixed vector and
	/// rotation that the transform getters take to mean "not yet parsed".
	/// </summary>
	public static readonly int[] INVALID_BIND_FREAM = null;
	public static readonly string INVALID_MAT_NAME = string.Empty;
	public static readonly string INVALID_TEXTURE_PROPERTY = string.Empty;
	public static readonly string INVALID_TEXTURE_NAME = string.Empty;
	public static readonly string INVALID_FATHER = string.Empty;
	public static readonly string INVALID_MESH_NAME = string.Empty;
	public static readonly Vector3 INVALID_VECTOR = new Vector3(-10000,-10000,-10000);
	public static readonly Quaternion INVALID_ROT= Quaternion.Euler(new Vector3(100,101,102));
	
	public string effID;
	public string effFather;   
	/// <summary>
	/// Frame numbers; null means none and is written as "#".
	/// </summary>
	public int[] effFream;
	/// <summary>
	/// Raw transform text in the getStrTrans form "px$py$pz&amp;rx$ry$rz&amp;sx$sy$sz", or "#".
	/// getStrContent writes it back unchanged.
	/// </summary>
	public string effTrans;
	public string[] effMeshes;
	public EffDataItemMat[] effMats;
	/// <summary>
	/// Caches filled by the getters on first call. Once a cache holds a non-sentinel value, later
	/// changes to effTrans are not parsed again.
	/// </summary>
	Vector3 _transPos = INVALID_VECTOR;
	Quaternion _transRot = INVALID_ROT;
	Vector3 _transScale = INVALID_VECTOR;
	
	/// <summary>
	/// Parses the first "&amp;" group of effTrans as three invariant-culture floats. If effTrans is
	/// null, "#", or not three groups of three, the cached result is Vector3.zero.
	/// </summary>
	public Vector3 getTransPos()
	{
		if (_transPos == INVALID_VECTOR) {
			_transPos = Vector3.zero;
			if(effTrans != null && effTrans != "#"){
				string[] vecss = effTrans.Split("&".ToCharArray());
				if(vecss != null && vecss.Length == 3){
					string[] vecs = vecss[0].Split("$".ToCharArray());
					if(vecs != null && vecs.Length == 3){
						_transPos = new Vector3(float.Parse(vecs[0], CultureInfo.InvariantCulture),float.Parse(vecs[1], CultureInfo.InvariantCulture),float.Parse(vecs[2], CultureInfo.InvariantCulture));
					}
				}
			}
		}
		
		return _transPos;
	}
	
	/// <summary>
	/// Works like getTransPos on the second group, read as Euler angles in degrees; the fallback is
	/// Quaternion.identity.
	/// </summary>
	public Quaternion getTransRot()
	{
		if (_transRot == INVALID_ROT) {
			_transRot = Quaternion.identity;
			if(effTrans != null && effTrans != "#"){
				string[] vecss = effTrans.Split("&".ToCharArray());
				if(vecss != null && vecss.Length == 3){
					string[] vecs = vecss[1].Split("$".ToCharArray());                    
					if(vecs != null && vecs.Length == 3){
						_transRot = Quaternion.Euler(new Vector3(float.Parse(vecs[0], CultureInfo.InvariantCulture),float.Parse(vecs[1], CultureInfo.InvariantCulture),float.Parse(vecs[2], CultureInfo.InvariantCulture)));
					}
				}
			}			
		}
		
		return _transRot;
	}
	
	/// <summary>
	/// Reads the third group; the fallback here is Vector3.zero.
	/// </summary>
	public Vector3 getTransScale()
	{
		if (_transScale == INVALID_VECTOR) {
			_transScale = Vector3.zero;
			if(effTrans != null && effTrans != "#"){
				string[] vecss = effTrans.Split("&".ToCharArray());
				if(vecss != null && vecss.Length == 3){
					string[] vecs = vecss[2].Split("$".ToCharArray());      
					if(vecs != null && vecs.Length == 3){
						_transScale = new Vector3(float.Parse(vecs[0], CultureInfo.InvariantCulture),float.Parse(vecs[1], CultureInfo.InvariantCulture),float.Parse(vecs[2], CultureInfo.InvariantCulture));
					}
				}
			}
		}
		
		return _transScale;
	}
	
	//===============================================
	public static string getStrTrans(Transform trans)
	{
		string str = string.Empty;
		
		if(trans == null){
			UtilLog.LogError(" trans is null!!");
			return str;
		}
		
		try {
			str += trans.localPosition.x.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localPosition.y.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localPosition.z.ToString(CultureInfo.InvariantCulture);
			str += "&";
			
			str += trans.localRotation.eulerAngles.x.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localRotation.eulerAngles.y.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localRotation.eulerAngles.z.ToString(CultureInfo.InvariantCulture);
			str += "&";
			
			
			str += trans.localScale.x.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localScale.y.ToString(CultureInfo.InvariantCulture);
			str += "$";
			str += trans.localScale.z.ToString(CultureInfo.InvariantCulture);
		} catch (System.Exception ex) {
			UtilLog.LogError("exception ex = " + ex);	
		}
		
		return str;
	}
	
	/// <summary>
	/// Joins frame numbers with "&amp;", so [3,10] gives "3&amp;10". A null array gives "#" and an
	/// empty array gives an empty string.
	/// </summary>
	public string getStrFreams()
	{
		string str = string.Empty;
		
		if (effFream == INVALID_BIND_FREAM) {
			str += "#";
			return str;
		}
		
		for (int i = 0; i < effFream.Length; i++) {
			if (i != 0) {
				str += "&";
			}
			str += effFream[i].ToString ();
		}
		
		return str;
	}

    /// <summary>
    /// Writes the eight columns of one item. The mesh list is joined with "&amp;", with "#" written
    /// for an empty list and for each empty name, and the materials append their three columns.
    /// Exceptions are logged and the partial line is returned.
    /// </summary>
    public static string getStrContent(EffDataItem item)
    {
        string str = string.Empty;

        try {
            str += item.effID;
            str += ",";
            if (item.effFather == INVALID_FATHER) {
                str += "#";
            } else {
                str += item.effFather;
            }
            str += ",";
            str += item.getStrFreams ();
            str += ",";
            str += item.effTrans;
            str += ",";
              
            if(item.effMeshes == null || item.effMeshes.Length == 0){
                str += "#";
                str += ",";
            }else{
                string temp = string.Empty;
                for(int i = 0; i < item.effMeshes.Length; i++ ){
                    if(i != 0){
                        temp += "&";
                    }
                    if(item.effMeshes[i] == INVALID_MESH_NAME){
                        temp += "#";
                    }else{
                        temp += item.effMeshes[i];
                    }
                }

                str += temp;
                str += ",";
            }
             
            string matStr = EffDataItemMat.getStrContent(item.effMats);
            str += matStr;
        } catch (System.Exception ex) {
            UtilLog.LogError(" ex = " + ex);
        }
        
        return str;
    }


	
	/// <summary>
	/// Packs items column by column with "|". Every item line must have the same column count, or
	/// combineStr logs an error and the result becomes empty. Null or empty input gives an empty
	/// string.
	/// </summary>
	public static string getStrContent(EffDataItem[] items)
	{
		string str = string.Empty;
		if(items == null || items.Length == 0){
			return string.Empty;	
		}
		
		try {
			str += EffDataItem.getStrContent (items [0]);
			for (int i = 1; i < items.Length; i++) {
				str = EffDataItem.combineStr (str, EffDataItem.getStrContent (items [i]), "|");
			}        
            
		} catch (System.Exception ex) {
			UtilLog.LogError("exception ex = " + ex);	
		}
		return str;
	}
	
	/// <summary>
	/// Parses one eight-column item line. Too few columns throw inside the try; the exception is
	/// logged and the remaining fields keep their defaults. Frames are split on "&amp;", empty
	/// parts are dropped, and each part is read with int.Parse.
	/// </summary>
	public static EffDataItem getClassContentOne(string line)
	{
		EffDataItem item = new EffDataItem();        
        
		try {  
             
			string[] strs = line.Split (",".ToCharArray ());
            
			item.effID = strs [0];                          
            
			if (strs [1] == "#") {
				item.effFather = INVALID_FATHER;
			} else {
				item.effFather = strs [1];
			}         
            
			if (strs [2] == "#") {
				item.effFream = INVALID_BIND_FREAM;
			} else {
				string[] fstrs = strs [2].Split ("&".ToCharArray (), System.StringSplitOptions.RemoveEmptyEntries);
				List<int> frames = new List<int> ();
				foreach (string str in fstrs) {
					frames.Add (int.Parse (str));
				}
				item.effFream = frames.ToArray ();                
			}
            
			item.effTrans = strs [3];

            if (strs[4] == "#") {
                item.effMeshes = new string[0];
            } else {
                string[] meshColStrs = strs[4].Split("&".ToCharArray());
                item.effMeshes = meshColStrs;                
            }           
            
			// The last three columns are joined again so the material parser can unpack its
			// "&"-packed entries.
			item.effMats = EffDataItemMat.getClassContent (strs [5] + "," + strs [6] + "," + strs [7]);
		} catch (System.Exception ex) {
			UtilLog.LogError(" exception ex = " + ex + " line = " + line);
		}   
		
		return item; 
	}
	
	/// <summary>
	/// Unpacks a "|"-packed line into per-item lines with separateStr and parses each one.
	/// </summary>
	public static EffDataItem[] getClassContent(string line)
	{
		List<EffDataItem> items = new List<EffDataItem> ();
		
		try {
			string[] lineItems = EffDataItem.separateStr (line, "|");
			foreach (string temp in lineItems) {
				EffDataItem item = EffDataItem.getClassContentOne (temp);
				items.Add (item);
			}
		} catch (System.Exception ex) {
			UtilLog.LogError(" exception " + ex + " line = " + line);
		}
		
		
		return items.ToArray ();
	}
	
	/// <summary>
	/// Joins two lines column by column: "a,b" and "c,d" with "|" give "a|c,b|d". Either argument
	/// null gives an empty string, and either argument empty returns dst unchanged. Differing
	/// column counts give an empty string, and an exception returns dst.
	/// </summary>
	public static string combineStr(string dst, string item, string sep)
	{
		string str = string.Empty;
		try
		{     
			List<string> dstList = new List<string>();    
		
			if(dst == null || item == null){
				UtilLog.LogError(" null ");
				return str;	
			}
			
			if(dst == string.Empty || item == string.Empty){
				UtilLog.Log(" empty ");
				return dst;
			}
		
			if(!dst.Contains(",")){
				UtilLog.LogError("error formate!");	
			}
			
			string[] dstCols = dst.Split(",".ToCharArray());
			string[] itemCols = item.Split(",".ToCharArray());
			
			if(dstCols.Length != itemCols.Length){
				UtilLog.LogError("length not right!! " + dstCols.Length + " "+itemCols.Length);	
				return str;
			}
			
			for(int i = 0 ; i < dstCols.Length; i++){
					dstList.Add(dstCols[i] + sep + itemCols[i]);
			}
			
			for(int i = 0; i < dstList.Count; i++){
			    	if(i != 0){
			    		str += ",";
			    	} 
				str += dstList[i];
			} 
		} 
			catch (System.Exception ex) {
			UtilLog.LogError(" combine exception ex = " + ex);
				str = dst;
		}
		return str;
	}

    /// <summary>
    /// Reverses combineStr: each column is split on sep and the i-th pieces are joined again with
    /// commas, so "a|c,b|d" gives "a,b" and "c,d". The number of output lines comes from the last
    /// column's piece count. A column with fewer pieces is logged and left out of that line.
    /// </summary>
    public static string[] separateStr(string src,string sep)
	{
		List<string> strs = new List<string>();
		
		if(src == null || sep == null){
			UtilLog.LogError(" null ");
			return strs.ToArray();	
		}
		
		string[] colStrs = src.Split(",".ToCharArray());
		
		if(colStrs == null || colStrs.Length <= 0){
			UtilLog.LogError(" null ");
			return strs.ToArray();	
		}

		List<string[]> colSplitStr = new List<string[]>();
		int splitLength = 0;
		
		foreach(string temp in colStrs){
			string[] split = temp.Split(sep.ToCharArray());
			if(split == null){
				UtilLog.LogError(" col is null col = " + temp + " sep = " + sep);
				return strs.ToArray();	
			}
			splitLength = split.Length;
			colSplitStr.Add(split);	
		}
		
		
        for (int i = 0; i < splitLength; i++) {
            string tempStr = string.Empty;
            for (int j = 0; j < colSplitStr.Count; j++) {
                if(colSplitStr[j].Length < i + 1){
                    UtilLog.LogError(" formate not right!! str = " + src + " sep = " + sep);
                }else{
			      if(j > 0){
				    tempStr += ",";
			      }
			      tempStr += colSplitStr[j][i]; 
                }
			}   
			strs.Add(tempStr);  
		}
		
		return strs.ToArray();
	}  	
}
