/*
 * Holds a string list that callers fill, prints a version banner when built, and disposes the list
 * through the standard dispose pattern if it is disposable.
 */
using System;
using System.Collections.Generic;

namespace DLLv3
{ 
    public class ConvAgent : IDisposable  
    { 
       public List<string> lista2 ; 
       public ConvAgent()
	{ 
        lista2 = new List<string>();
        Console.WriteLine("SYRERIX DXF to INP converter... Version: 1.01  Only vertices-mode (normal)  nodes-mode available in c++ version"); 
	} 
 
    private void ReleaseList()
    { 
        var disposable = this.lista2 as IDisposable;
		if (disposable != null)
		{ 
			disposable.Dispose(); 
		} 
    } 
    protected virtual void Dispose(bool disposing)
	{ 
		// Managed members are touched only when called from Dispose, not from a finalizer.
		if (disposing)
		{ 
            var disposable = this.lista2 as IDisposable; 
			if (disposable != null)
			{ 
				disposable.Dispose(); 
			} 
		} 
	} 
    public void Dispose()
	{ 
		Dispose(true); 
		GC.SuppressFinalize(this); 
	} 
}
}
