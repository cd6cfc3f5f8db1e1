/*
 * Declares two parameterless callback types that report success as a Boolean.
 */
using System;
using System.Windows.Forms;

namespace PTZController
{
    public delegate Boolean OnExportConfigure();
    public delegate Boolean OnImportConfigure();
}
