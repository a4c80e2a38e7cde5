// Stand-in for PlayMaker's variables (HutongGames PlayMaker): FsmVariables with GlobalVariables, and
// the Fsm* variable types with their implicit conversions. Get* returns a detached variable of that
// name when the FSM has none (set on it, it is lost); Find* returns null then. The host declares
// variables with Add (replacing one of the same name).
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace HutongGames.PlayMaker
{
    public class FsmVariables
    {
        static FsmVariables() { Host.Cleared += () => GlobalVariables = new FsmVariables(); }

        /// <summary>
        /// Here this is a plain static field, replaced by an empty set whenever the host clears the
        /// scene; in PlayMaker the global variables come from the project's PlayMakerGlobals asset.
        /// </summary>
        public static FsmVariables GlobalVariables = new FsmVariables();

        readonly List<NamedVariable> variables = new List<NamedVariable>();

        /// <summary>Host: declares the variable, replacing one of the same name.</summary>
        public T Add<T>(T variable) where T : NamedVariable
        {
            variables.RemoveAll(v => v.Name == variable.Name);
            variables.Add(variable);
            return variable;
        }

        public bool Contains(string variableName) { return variables.Any(v => v.Name == variableName); }

        T Find<T>(string name) where T : NamedVariable { return variables.OfType<T>().FirstOrDefault(v => v.Name == name); }
        T Get<T>(string name) where T : NamedVariable, new() { return Find<T>(name) ?? new T { Name = name }; }

        public FsmString FindFsmString(string name) { return Find<FsmString>(name); }
        public FsmBool FindFsmBool(string name) { return Find<FsmBool>(name); }
        public FsmString GetFsmString(string name) { return Get<FsmString>(name); }
        public FsmRect GetFsmRect(string name) { return Get<FsmRect>(name); }
        public FsmGameObject GetFsmGameObject(string name) { return Get<FsmGameObject>(name); }
        public FsmVector3 GetFsmVector3(string name) { return Get<FsmVector3>(name); }
    }

    public abstract class NamedVariable
    {
        public string Name = "";
        /// <summary>The variable is set to None in the editor.</summary>
        public bool IsNone;
    }

    public abstract class NamedVariable<T> : NamedVariable
    {
        public T Value { get; set; }
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    public class FsmString : NamedVariable<string>
    {
        public FsmString() { Value = ""; }
        public FsmString(string name) : this() { Name = name; }
        public static implicit operator FsmString(string value) { return new FsmString { Value = value }; }
    }

    public class FsmBool : NamedVariable<bool>
    {
        public FsmBool() { }
        public FsmBool(string name) { Name = name; }
        public static implicit operator FsmBool(bool value) { return new FsmBool { Value = value }; }
    }

    public class FsmInt : NamedVariable<int>
    {
        public FsmInt() { }
        public FsmInt(string name) { Name = name; }
        public static implicit operator FsmInt(int value) { return new FsmInt { Value = value }; }
    }

    public class FsmFloat : NamedVariable<float>
    {
        public FsmFloat() { }
        public FsmFloat(string name) { Name = name; }
        public static implicit operator FsmFloat(float value) { return new FsmFloat { Value = value }; }
    }

    public class FsmVector3 : NamedVariable<Vector3>
    {
        public FsmVector3() { }
        public FsmVector3(string name) { Name = name; }
        public static implicit operator FsmVector3(Vector3 value) { return new FsmVector3 { Value = value }; }
    }

    public class FsmRect : NamedVariable<Rect>
    {
        public FsmRect() { }
        public FsmRect(string name) { Name = name; }
        public static implicit operator FsmRect(Rect value) { return new FsmRect { Value = value }; }
    }

    public class FsmGameObject : NamedVariable<GameObject>
    {
        public FsmGameObject() { }
        public FsmGameObject(string name) { Name = name; }
        public static implicit operator FsmGameObject(GameObject value) { return new FsmGameObject { Value = value }; }
    }

    public class FsmTexture : NamedVariable<Texture>
    {
        public FsmTexture() { }
        public FsmTexture(string name) { Name = name; }
        public static implicit operator FsmTexture(Texture value) { return new FsmTexture { Value = value }; }
    }
}
