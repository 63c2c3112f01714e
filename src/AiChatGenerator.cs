/*
 * Picks an automatic reply to a chat message id. The id is classified by which of eight fixed id
 * arrays contains it, that category is mapped to a reply category, and a random id from the reply
 * category's array is returned, or -1 when there is no reply. GetAnswerId drives this through
 * GetType and GetAnswerType and fills the shared category-to-array dictionary on its first call.
 * GetCongratulateId draws straight from the congratulation array.
 */
using UnityEngine;
using System.Collections.Generic;
public class AiChatGenerator {
  
 

    /// <summary>
    /// None marks an id found in no array, and also a category that gets no reply; it has no array
    /// of its own.
    /// </summary>
    private enum ChatType
    {
        Greeting,
        Congratulation,
        Depress,
        Provocation,
        Thank,
        ShutUp,
        Happy,
        Sorry,
        None
    }

	/// <summary>
	/// Each array lists the message ids of one category. GetType checks the arrays in declaration
	/// order and returns the first hit, so an id placed in two arrays would count only for the
	/// earlier one.
	/// </summary>
	static  int[] greetingIds = new int[]
    { 
        0 
    };

	static  int[] congratulationIds = new int[]
    { 
        1, 6
    };

	static  int[] depressIds = new int[]
    { 
        3, 11,15
    };

	static  int[] provocationIds = new int[]
    { 
        7, 8,4
    };

	static  int[] thankIds = new int[]
    { 
        5
    };

	static  int[] shutUpIds = new int[]
    { 
        9
    };

	static  int[] happyIds = new int[]
    { 
        10,12,13,14,16
    };

	static  int[] sorryIds = new int[]
    { 
        2
    };

	/// <summary>
	/// Built once, on the first GetAnswerId call, and it holds references to the id arrays
	/// themselves.
	/// </summary>
	private static Dictionary<ChatType, int[]> type2IdDic = null;

    public static int GetAnswerId(int id)
    {
        ChatType q_type = GetType(id);
        ChatType a_type = GetAnswerType(q_type);

        if (type2IdDic == null)
        {
            type2IdDic = new Dictionary<ChatType, int[]>();
            type2IdDic.Add(ChatType.Greeting, greetingIds);
            type2IdDic.Add(ChatType.Congratulation, congratulationIds);
            type2IdDic.Add(ChatType.Depress, depressIds);
            type2IdDic.Add(ChatType.Provocation, provocationIds);
            type2IdDic.Add(ChatType.Thank, thankIds);
            type2IdDic.Add(ChatType.ShutUp, shutUpIds);
            type2IdDic.Add(ChatType.Happy, happyIds);
            type2IdDic.Add(ChatType.Sorry, sorryIds);
        }


        // Only None has no entry, so it falls through to -1. For example, id 3 is Depress, whose
        // reply category is None, so the result is -1.
        if (type2IdDic.ContainsKey(a_type))
        {
            int[] ids = type2IdDic[a_type];

			// Unity's integer Random.Range excludes the upper bound, so index stays inside the
			// array. For example, id 7 is Provocation, whose reply ShutUp has ids {9}, so 9 is
			// returned.
			int index = Random.Range(0, ids.Length);
            return ids[index];
        }

        return -1;
    }
	
	public static int GetCongratulateId(){
		return congratulationIds[UnityEngine.Random.Range(0,congratulationIds.Length)];
	}

    static ChatType GetType(int id)
    {
        for (int i = 0; i < greetingIds.Length; i++)
        {
            if (greetingIds[i] == id)
            {
                return ChatType.Greeting;
            }
        }


        for (int i = 0; i < congratulationIds.Length; i++)
        {
            if (congratulationIds[i] == id)
            {
                return ChatType.Congratulation;
            }
        }

        for (int i = 0; i < depressIds.Length; i++)
        {
            if (depressIds[i] == id)
            {
                return ChatType.Depress;
            }
        }

        for (int i = 0; i < provocationIds.Length; i++)
        {
            if (provocationIds[i] == id)
            {
                return ChatType.Provocation;
            }
        }

        for (int i = 0; i < thankIds.Length; i++)
        {
            if (thankIds[i] == id)
            {
                return ChatType.Thank;
            }
        }

        for (int i = 0; i < shutUpIds.Length; i++)
        {
            if (shutUpIds[i] == id)
            {
                return ChatType.ShutUp;
            }
        }

        for (int i = 0; i < happyIds.Length; i++)
        {
            if (happyIds[i] == id)
            {
                return ChatType.Happy;
            }
        }

        for (int i = 0; i < sorryIds.Length; i++)
        {
            if (sorryIds[i] == id)
            {
                return ChatType.Sorry;
            }
        }

        return ChatType.None;
    }

    /// <summary>
    /// Greeting is answered in kind, Congratulation with Thank, Provocation with ShutUp and ShutUp
    /// with Happy; every other listed category gets None and so no reply.
    /// </summary>
    static ChatType GetAnswerType(ChatType type)
    {
        switch (type)
        {
            case ChatType.Greeting:
                return ChatType.Greeting;
            case ChatType.Congratulation:
                return ChatType.Thank;
            case ChatType.Depress:
                return ChatType.None;
            case ChatType.Provocation:
                return ChatType.ShutUp;
            case ChatType.Thank:
                return ChatType.None;
            case ChatType.ShutUp:
                return ChatType.Happy;
            case ChatType.Happy:
                return ChatType.None;
            case ChatType.Sorry:
                return ChatType.None;
            case ChatType.None:
                return ChatType.None;
            default:
                return ChatType.Happy;
        }
    }
}
