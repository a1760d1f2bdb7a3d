/*
 * Builds the code section of a report definition. ClassesType turns each ClassType, a class name
 * paired with an instance name, into its element. CodeModulesType copies its module strings into a
 * plain array. Both list wrappers keep list order and always return an array, which is empty when
 * the list is empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace GarneTia.ReportParser
{
	public class ClassType
	{
		private string _ClassName;
		public string ClassName
		{
			get { return _ClassName; }
			set { _ClassName = value; }
		}

		private string _InstanceName;
		public string InstanceName
		{
			get { return _InstanceName; }
			set { _InstanceName = value; }
		}

		public Rdl.ClassType Write()
		{
			Rdl.ClassType ret = new Rdl.ClassType();
			System.Collections.ArrayList vlist = new System.Collections.ArrayList();
			System.Collections.ArrayList vchoice = new System.Collections.ArrayList();
			// Each non-null name adds a value and its ItemsChoiceType36 tag at the same index, and
			// a class with neither name set writes two empty arrays.
			if (_ClassName != null) { vlist.Add(_ClassName); vchoice.Add(Rdl.ItemsChoiceType36.ClassName); }
			if (_InstanceName != null) { vlist.Add(_InstanceName); vchoice.Add(Rdl.ItemsChoiceType36.InstanceName); }
			ret.Items = vlist.ToArray();
			ret.ItemsElementName = (Rdl.ItemsChoiceType36[])vchoice.ToArray(typeof(Rdl.ItemsChoiceType36));
			vchoice = null;
			vlist = null;
			return ret;
		}
	}

	public class ClassesType : List<ClassType>
	{
		public Rdl.ClassesType Write()
		{
			Rdl.ClassesType ret = new Rdl.ClassesType();
			ret.Class = new Rdl.ClassType[Count];
			// A null entry in the list throws NullReferenceException here, because Write is called
			// on each entry.
			for (int i = 0; i < ret.Class.Length; i++) ret.Class[i] = this[i].Write();
			return ret;
		}
	}

	public class CodeModulesType : List<string>
	{
		public Rdl.CodeModulesType Write()
		{
			Rdl.CodeModulesType ret = new Rdl.CodeModulesType();
			ret.CodeModule = new string[Count];
			// The strings are copied as they are, null entries included, because no per-entry
			// Write is involved.
			for (int i = 0; i < ret.CodeModule.Length; i++) ret.CodeModule[i] = this[i];
			return ret;
		}
	}
}
