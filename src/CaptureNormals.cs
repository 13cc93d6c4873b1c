using UnityEngine;

// This script will properly capture a normal map if it is attempted to be rendered with an opaque
// object shader. By default, pixels with no normals will have a normal of (0,0,-1), which means
// there is an alpha of 0, which means the background is rendered instead of this normal map.

// By drawing a full screen quad with an alpha of 1 and putting it right in front of the
// camera (it's on a layer in the depth range of all pixels with no normals), the rendered
// image will still have no alpha (and therefore enough precision for 3d edge detection)
// but will have a proper "flat facing the camera" normal in all pixels.

public class CaptureNormals : MonoBehaviour
{
    /// <summary>
    /// Created once on the first post-render and reused for every later frame.
    /// </summary>
    private Material mat;

    void OnPostRender()
    {
        if (!mat)
        {
            // Inline shader that writes only alpha, set to 1. Depth test, culling and depth writes
            // are off, so the quad covers the whole view and leaves the normals as they are.
            mat = new Material("Shader \"Hidden/SetAlpha\" {" +
                                "SubShader {" +
                                "    Pass {" +
                                "        ZTest Always Cull Off ZWrite Off ColorMask A" +
                                "        Color (1,1,1,1)" +
                                "    }" +
                                "    }}");
        }

        // See http://unity3d.com/support/documentation/ScriptReference/Material.SetPass.html
        GL.PushMatrix();
        // Orthographic projection maps 0..1 to the full screen, so the quad below fills the
        // viewport.
        GL.LoadOrtho();

        for (int i = 0; i < mat.passCount; i++)
        {
            mat.SetPass(i);

            GL.Begin(GL.QUADS);
            // z of 0.1 keeps the quad just in front of the camera. The shader samples no texture, so
            // the texture coordinates are not read.
            GL.TexCoord(new Vector3(0, 0, 0)); GL.Vertex3(0, 0, 0.1f);
            GL.TexCoord(new Vector3(1, 0, 0)); GL.Vertex3(1, 0, 0.1f);
            GL.TexCoord(new Vector3(1, 1, 0)); GL.Vertex3(1, 1, 0.1f);
            GL.TexCoord(new Vector3(0, 1, 0)); GL.Vertex3(0, 1, 0.1f);
            GL.End();
        }

        GL.PopMatrix();
    }
}
