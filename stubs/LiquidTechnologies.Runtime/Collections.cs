// Stand-in for the commercial XML data-binding runtime, written from its callers: the collection behind every
// repeated child.
using System;
using System.Collections;
using System.Collections.Generic;

namespace LiquidTechnologies.Runtime
{
	/// <summary>What the reader and writer need from a collection of either flavour.</summary>
	internal interface IXmlCollection
	{
		string ElementName { get; }
		bool IsPseudoElement { get; }
		Type ItemType { get; }
		IEnumerable Items { get; }
		object Last { get; }
		void AddItem(object item);
	}

	public class XmlTemplatedCollectionBase<T> : IEnumerable<T>, IXmlCollection
	{
		readonly List<T> _items = new List<T>();
		readonly string _elementName;
		readonly bool _isPseudoElement;

		internal XmlTemplatedCollectionBase(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
		{
			_elementName = elementName;
			_isPseudoElement = isPseudoElement;
		}

		public void Add(T item)
		{
			_items.Add(item);
		}

		public void Clear()
		{
			_items.Clear();
		}

		public int Count
		{
			get { return _items.Count; }
		}

		public T this[int index]
		{
			get { return _items[index]; }
		}

		public IEnumerator<T> GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return _items.GetEnumerator();
		}

		string IXmlCollection.ElementName { get { return _elementName; } }
		bool IXmlCollection.IsPseudoElement { get { return _isPseudoElement; } }
		Type IXmlCollection.ItemType { get { return typeof(T); } }
		IEnumerable IXmlCollection.Items { get { return _items; } }
		object IXmlCollection.Last { get { return _items.Count == 0 ? null : (object)_items[_items.Count - 1]; } }
		void IXmlCollection.AddItem(object item) { Add((T)item); }
	}

	public class XmlCollection<T> : XmlTemplatedCollectionBase<T>
		where T : XmlObjectBase, new()
	{
		public XmlCollection(string elementName, string targetNamespace, int minOccurs, int maxOccurs, bool isPseudoElement)
			: base(elementName, targetNamespace, minOccurs, maxOccurs, isPseudoElement)
		{
		}
	}
}
