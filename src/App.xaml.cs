/*
 * Declares the WPF application class; the alias binds Application to the WPF type.
 */
using System.Windows;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;

namespace ClassroomAIBlokker;

public partial class App : Application
{
    public App()
    {
    }
}
