/*
 * Assembles SceneGraph scenes around supplied model resources. CreateDefaultScene adds one view,
 * one spot light, one material and a shader resource bound to that material. The overload reads
 * that shader back as entry 0 of ShadersResourceList, so the base scene must be built first. Each
 * model gets a resource entry, a node under the scene root and a shading modifier naming the
 * shared shader. A texture path adds a texture layer to that shader and a texture resource, linked
 * by a shared name.
 */
using System.Collections.Generic;

namespace BELTETRA.Pdf3D.TestModels
{
	public static class TestScenes
	{
		public static SceneGraph.Scene CreateDefaultScene() {
			var scene = new SceneGraph.Scene();
			AddDefaultViewToScene(scene);
			AddDeafultLightsToScene(scene);
			var material = AddDefaultMaterialToScene(scene);
			// Registering this shader lets the overload below fetch it by index 0.
			var shadersResource = AddShaderResource(scene, material, "shadersResource");
			return scene;
		}

		public static SceneGraph.Scene CreateDefaultScene(IEnumerable<SceneGraph.ModelResource> meshes, string texturePath) {
			var scene = CreateDefaultScene();
			// Entry 0 is the shader resource that CreateDefaultScene just registered.
			var shadersResource = scene.ShadersResourceList[0];
			foreach (var modelResource in meshes) {
				// Passing the scene as both parent and scene puts every model node directly under
				// the root; each model's Name serves as both the node name and the modifier name.
				AddModelNodeToScene(scene, scene, modelResource, shadersResource, modelResource.Name);
			}
			// A null path leaves the shader untextured. The fixed name "logo" ties the shader
			// layer to the texture resource.
			if (texturePath != null) {
				var textureName = "logo";
				AddTextureToShader(scene, shadersResource, texturePath, textureName);
			}
			return scene;
		}

		/// <summary>
		/// The same textureName goes to both calls, since the shader layer refers to the texture
		/// resource only through that name.
		/// </summary>
		public static void AddTextureToShader(SceneGraph.Scene scene, SceneGraph.ShaderResource shadersResource, string texturePath, string textureName) {
			AddTextureLayerToShader(textureName, shadersResource);
			AddTextureResource(scene, texturePath, textureName);
		}

		static SceneGraph.MaterialResource AddDefaultMaterialToScene(SceneGraph.Scene scene) {
			var material = new SceneGraph.MaterialResource("material");
			scene.MaterialResourceList.AddMaterialResource(material);
			return material;
		}

		public static void AddTextureResource(SceneGraph.Scene scene, string texturePath, string textureName) {
			var textureResource = new SceneGraph.TextureResource(textureName);
			textureResource.TexturePath = texturePath;
			scene.TextureResourceList.AddTextureResource(textureResource);
		}

		public static void AddTextureLayerToShader(string textureName, SceneGraph.ShaderResource shadersResource) {
			var layer = new SceneGraph.ShaderTextureLayer();
			layer.TextureName = textureName;
			shadersResource.AddLayer(layer);
		}

		static SceneGraph.ShaderResource AddShaderResource(SceneGraph.Scene scene, SceneGraph.MaterialResource material, string name) {
			var shadersResource = new SceneGraph.ShaderResource(name);
			shadersResource.MaterialResource = material;
			scene.ShadersResourceList.AddShaderResource(shadersResource);
			return shadersResource;
		}

		/// <summary>
		/// Registers the resource, hangs a new node off parentNode with a default-constructed
		/// TRMatrix, and adds a shading modifier that carries the same name as the node.
		/// </summary>
		public static SceneGraph.ModelNode AddModelNodeToScene(SceneGraph.Node parentNode, SceneGraph.Scene scene, SceneGraph.ModelResource modelResource, SceneGraph.ShaderResource shadersResource, string modelName) {
			scene.ModelResourceList.AddModelResource(modelResource);
			var modelNode = CreateModelNode(modelName);
			modelNode.ModelVisibility = SceneGraph.ModelVisibility.FrontAndBack;
			modelNode.Resource = modelResource;
			var trMatrix = new SceneGraph.TRMatrix();
			parentNode.AddChild(modelNode, trMatrix);
			AddShaderModifier(scene, shadersResource, modelName);
			return modelNode;
		}

		/// <summary>
		/// Wraps the one shader in a ShaderNameList and adds it to the scene as a modifier named
		/// after the model.
		/// </summary>
		static void AddShaderModifier(SceneGraph.Scene scene, SceneGraph.ShaderResource shadersResource, string modelName) {
			var modifier = new SceneGraph.ShadingModifier(modelName);
			var modList = new SceneGraph.ShaderNameList();
			modList.AddShader(shadersResource);
			modifier.ShaderList.AddShaderList(modList);
			scene.ModifierList.AddModifier(modifier);
		}

		public static SceneGraph.ModelNode CreateModelNode(string name) {
			var node = new SceneGraph.ModelNode(name);
			node.ModelVisibility = SceneGraph.ModelVisibility.FrontAndBack;
			return node;
		}


		/// <summary>
		/// Adds one spot light resource and a node that references it, placed under the scene root
		/// with a default-constructed TRMatrix.
		/// </summary>
		static void AddDeafultLightsToScene(SceneGraph.Scene scene) {
			var lightResource = new SceneGraph.LightResource("DefaultLightResource");
			lightResource.LightType = SceneGraph.LightType.Spot;
			scene.LightResourceList.AddLightResource(lightResource);
			var lightNode0 = new SceneGraph.LightNode("DefaultLight");
			lightNode0.Resource = lightResource;
			var tr = new SceneGraph.TRMatrix();
			scene.AddChild(lightNode0, tr);
		}

		/// <summary>
		/// The view resource takes the scene as its root node and uses one pass. The near and far
		/// clip planes at 1 and 1000 bound the visible depth range.
		/// </summary>
		static void AddDefaultViewToScene(SceneGraph.Scene scene) {
			var viewResource = new SceneGraph.ViewResource("DefaultViewResource");
			viewResource.AddRootNode(scene);
			viewResource.ViewPassCount = 1;
			scene.ViewResourceList.AddViewResource(viewResource);
			var viewNode = new SceneGraph.ViewNode("DefaultView");
			viewNode.Resource = viewResource;
			viewNode.Projection = 10;
			viewNode.NearClipPlane = 1;
			viewNode.FarClipPlane = 1000;

			var tr = new SceneGraph.TRMatrix();
			// Replaces the default matrix with a look-at matrix built from (0,0,0), (0,0,-500) and
			// the up vector (0,1,0).
			tr = SceneGraph.TRMatrix.GetLookAtMatrix(new SceneGraph.XYZ(0,0,0), new SceneGraph.XYZ(0,0,-500), new SceneGraph.XYZ(0,1,0));

			scene.AddChild(viewNode, tr);
		}
	}
}
