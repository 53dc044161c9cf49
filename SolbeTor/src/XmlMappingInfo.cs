/*
 * Keeps a map from field names to types; adding a name already present leaves its first type in
 * place, and removing a name that is absent does nothing.
 */
using System;
using System.Collections.Generic;

namespace SolbeTor
{
	#region Xml Mapping information Class

	internal class XmlMappingInfo
	{
		#region Internal Fields

		private Dictionary<string, Type> m_mapping;

		#endregion

		#region Constructor

		internal XmlMappingInfo()
		{
			m_mapping = new Dictionary<string, Type>();
		}

		#endregion

		#region Internal methods

		internal void Add(string fieldName, Type type)
		{
			if (!m_mapping.ContainsKey(fieldName))
			{
				m_mapping.Add(fieldName, type);
			}
		}

		internal void Remove(string fieldName)
		{
			if (m_mapping.ContainsKey(fieldName))
			{
				m_mapping.Remove(fieldName);
			}
		}

		internal void Clear()
		{
			m_mapping.Clear();
		}

		#endregion

	}

	#endregion
}
