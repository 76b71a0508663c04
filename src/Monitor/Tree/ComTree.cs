/*
 * Keeps an ordered list of ComGroup objects and exposes it through a ReadOnlyList built once over
 * that list in the constructor. Clear removes groups without disposing them, while Dispose
 * disposes each group but leaves it in the list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Collections.Generic;

namespace Konfigurator.Monitor.Tree
{
	public class ComTree : IDisposable
	{
		public const int Version = 1;
		List<ComGroup> groups;
		ReadOnlyList<ComGroup> readOnlyObjects;
		public ReadOnlyList<ComGroup> Groups { get { return readOnlyObjects; } }
		
		public ComTree()
		{
			groups = new List<ComGroup>();
			readOnlyObjects = new ReadOnlyList<ComGroup>(groups);
		}
		public int IndexOf(ComGroup obj)
		{
			return groups.IndexOf(obj);
		}
		public void Clear()
		{
			groups.Clear();
		}
		public void Dispose()
		{
			foreach (var group in groups) group.Dispose();
		}
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}
	};
}
