using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using System.IO;
using System.Windows.Forms;
namespace norvador
{
    partial class DataAccess
    {
        internal class talvefenCreateDll
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private CompilerResults talvefenCreate(string SourceCode, string ExeuteFileName)
            {
                //创建C#代码生成器
                CSharpCodeProvider nxyjczao = new CSharpCodeProvider();
                // CreateCompiler is obsolete but still returns a working compiler on .NET 4.0.
                ICodeCompiler nxygetcs = nxyjczao.CreateCompiler();
                //生成的程序集的相关选项类
                CompilerParameters nxypcompileoption = new CompilerParameters(new String[] { "System.dll", "System.Windows.Forms.dll" }, ExeuteFileName, false);
                // 生成 dll，不生成可执行文件。
                nxypcompileoption.GenerateExecutable = false;
                //使用编译器帮助类编译代码
                CompilerResults nxypresult = nxygetcs.CompileAssemblyFromSource(nxypcompileoption, SourceCode);
                // The results, including compile errors, are returned here but ignored by
                // talvefenCreate_dll.
                return nxypresult;
            }
            /// <summary>
            /// 创建dll
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public void talvefenCreate_dll(string talvefenPassWord,string talvefenYZM)
            {
                // Both values are inserted into C# string literals as they are. A double quote,
                // backslash or line break in them makes the compile fail.
                string talvefenCodeZZ = "using System;" + Environment.NewLine +
                    "using System.Collections.Generic;" + Environment.NewLine +
                    "using System.Linq;" + Environment.NewLine +
                    "namespace System." + Environment.NewLine +
                    "{" + Environment.NewLine +
                    " class _nxycssst1" + Environment.NewLine +
                    " {" + Environment.NewLine +
                    " string nxyx1part1 = \"" + talvefenYZM + "\";" + Environment.NewLine +
                    " string nxyx1part2 = \"" + talvefenPassWord + "\";" + Environment.NewLine +
                    " }" + Environment.NewLine +
                    "}" + Environment.NewLine;
                // Writes _nxycss.dll into the application folder and replaces any existing file of
                // that name.
                talvefenCreate(talvefenCodeZZ, Path.Combine(Application.StartupPath, "_nxycss.dll"));
            }
        }
    }
}
