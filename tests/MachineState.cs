using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// What a test changes of the machine (keys of Mono's file registry, environment variables, files in fixed
    /// folders), noted before the change and put back on Dispose, so no test leans on or leaves another's state.
    /// </summary>
    internal sealed class MachineState : IDisposable
    {
        private readonly List<Action> _restore = new List<Action>();

        /// <summary>A registry key (of HKLM unless another root is given) with its subkeys and values, or its absence.</summary>
        public MachineState Key(string path, RegistryKey root = null)
        {
            root = root ?? Registry.LocalMachine;
            var saved = new List<(string Sub, string Name, object Value)>();
            using (RegistryKey k = root.OpenSubKey(path)) Read(k, "", saved);
            _restore.Add(() =>
            {
                root.DeleteSubKeyTree(path, false);
                foreach (var v in saved)
                    using (RegistryKey k = root.CreateSubKey(path + v.Sub))
                        if (v.Name != null) k.SetValue(v.Name, v.Value);
            });
            return this;
        }

        private static void Read(RegistryKey k, string sub, List<(string, string, object)> into)
        {
            if (k == null) return;
            into.Add((sub, null, null));
            foreach (string n in k.GetValueNames()) into.Add((sub, n, k.GetValue(n)));
            foreach (string s in k.GetSubKeyNames())
                using (RegistryKey child = k.OpenSubKey(s)) Read(child, sub + "\\" + s, into);
        }

        /// <summary>Sets an environment variable for the test.</summary>
        public MachineState Variable(string name, string value)
        {
            string old = Environment.GetEnvironmentVariable(name);
            _restore.Add(() => Environment.SetEnvironmentVariable(name, old));
            Environment.SetEnvironmentVariable(name, value);
            return this;
        }

        /// <summary>A file's content, or its absence and that of the folders the test makes for it.</summary>
        public MachineState File(string path)
        {
            byte[] old = System.IO.File.Exists(path) ? System.IO.File.ReadAllBytes(path) : null;
            string made = null;
            for (string d = Path.GetDirectoryName(path); d != null && !Directory.Exists(d); d = Path.GetDirectoryName(d)) made = d;
            _restore.Add(() =>
            {
                if (old != null) System.IO.File.WriteAllBytes(path, old);
                else if (made != null) { if (Directory.Exists(made)) Directory.Delete(made, true); }
                else System.IO.File.Delete(path);
            });
            return this;
        }

        public void Dispose()
        {
            for (int i = _restore.Count - 1; i >= 0; i--) _restore[i]();
            _restore.Clear();
        }
    }
}
