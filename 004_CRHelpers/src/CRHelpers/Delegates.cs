/*
 * Declares a public delegate type for parameterless methods returning an int.
 */
using System.Linq.Expressions;
using System.Windows.Forms;
using CRUtils;

namespace CRHelpers
{
    public delegate int delegateCountResults();
}   
